/*
 * A scheduled notification that keeps a list of ids. When asked for its next occurrence, it
 * reloads the ids, picks the ones IsCandidate accepts, merges them into the kept list and returns
 * an entry describing them. In all other cases it returns RuleSetHolder.Value. The kept list is
 * shared by NextOccurrence, IsCandidate and the WonderKids property.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace App.Views {
    public sealed partial class WonderKidsFinder : ScheduledNotification {

        /// <summary>
        /// Gives the field a value before the IsRecurrent setter runs, so it is not null during that
        /// call; the loaded ids replace it afterwards.
        /// </summary>
        List<int> _wonderKids;
        public WonderKidsFinder() {
            _wonderKids = VelvetHolder.Ids;
            this.IsRecurrent = ResourceBinaryReader.ReadInt32(44204) != 0;
            // LoadWonderKids may hand back VelvetHolder.Ids itself, which NextOccurrence treats as
            // having nothing to report.
            _wonderKids = LoadWonderKids();
        }

        public override void OnSubscriptionChanged(bool enabled) {

        }                  

        /// <summary>
        /// Each read asks ClockSource for the current context; nothing is cached.
        /// </summary>
        GameContext Game {
            get {
                return ClockSource.GetCurrent();
            }
        }  

        
        public override EntryType NextOccurrence() {
            // Before the first firing, a stored flag decides; after it, IsRecurrent is compared
            // with a stored value. Either match ends the check with RuleSetHolder.Value.
            if (!this.FiredOnce ? ResourceBinaryReader.ReadInt32(44180) != 0 : (this.IsRecurrent ? 1 : 0) == ResourceBinaryReader.ReadInt32(44176)) return RuleSetHolder.Value;
            else if ((this.Subscribed ? 1 : 0) == ResourceBinaryReader.ReadInt32(44184)) return RuleSetHolder.Value;
            else {
                var ids = LoadWonderKids();
                // This compares against the same list object, not against its contents.
                if (ids == VelvetHolder.Ids) return RuleSetHolder.Value;
                else {
                    var found = ids.FindAll(new Predicate<int>(IsCandidate));
                    // An entry is produced only when the number of candidates is above a stored
                    // threshold.
                    if (found == null ? ResourceBinaryReader.ReadInt32(44192) != 0 : found.Count > ResourceBinaryReader.ReadInt32(44188)) {

                        _wonderKids.AddRange(found);
                        // Merging then removing duplicates: [3,5] plus [5,7] gives [3,5,5,7], then
                        // three distinct ids. The field then points to the new list.
                        _wonderKids = _wonderKids.Distinct().ToList();
                        
                        // The entry's count is the number of new candidates, not the size of the
                        // merged list.
                        var entry = CreateEntry(found.Count);
                        // The entry holds the field's list object, not a copy, so the next
                        // AddRange also shows up in it.
                        entry.Set("ids", _wonderKids);
                        return entry;
                    }
                    else return RuleSetHolder.Value;                           
                }       
            }
            
        }

        EntryType CreateEntry(int count) {

            var entry = new EntryType();

            entry.Set("date", this.Date);

            string message = ResourceText.Localize(ResourceStringReader.ReadString(144910));
            // The stored placeholder token is replaced by the count, so a count of 2 puts "2" into
            // the localized title.
            message = message.Replace(ResourceStringReader.ReadString(138702), count.ToString());                
            entry.Set("Title", message);

            entry.Set("positive", ResourceBinaryReader.ReadInt32(44196) != 0);
            entry.Set("evt", this);
            entry.Set("Type", (int)this.EventType);
            entry.Set("Link", this.EventID);

            return entry;
        }                  


        public override string Description {
            get {
                var date = this.Date;
                // The short date uses the current culture's format.
                string dateText = date.ToShortDateString();
                string stateText = "";
                if (this.Subscribed) stateText = ResourceText.Localize(ResourceStringReader.ReadString(142274));
                else stateText = ResourceText.Localize(ResourceStringReader.ReadString(142379));
                
                string text = ResourceText.Localize(ResourceStringReader.ReadString(145078));
                // Two placeholders in the localized template are filled with the date and the
                // subscription state text.
                text = text.Replace(ResourceStringReader.ReadString(145246), dateText ?? "");
                text = text.Replace(ResourceStringReader.ReadString(142613), stateText ?? "");


                return text;
                
            }
        }

        public List<int> WonderKids {
            get {
                // Returns a new, duplicate-free list, so changes made by callers do not reach the
                // field.
                return _wonderKids.Distinct().ToList();

            }
            set {
                // The setter stores the caller's list as given, without removing duplicates.
                _wonderKids = value;
            }
        }

        /// <summary>
        /// An id passes when its membership in the kept list (1 or 0) equals a stored value.
        /// </summary>
        bool IsCandidate(int id) => (_wonderKids.Contains(id) ? 1 : 0) == ResourceBinaryReader.ReadInt32(44200); 
    }

}
