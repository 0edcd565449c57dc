using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Xml.Serialization;
using Norvatec.Framework.GameObjects;
using Norvatec.Windows.Wpf.Pages;
using NotificationManager = Norvatec.Windows.Wpf.Pages.NotificationManager;

namespace App.Views
{
    /// <summary>
    /// Classe che contiene la serie di condizioni di una notifica.
    /// </summary>
    public sealed partial class ConditionSet : ScheduledNotification
    {
        /// <summary>
        /// Questa Lista contiene la lista di tutte le condizioni attive per la notifica. Set where it
        /// is declared: the base constructor sets Subscribed, which runs OnSubscriptionChanged
        /// (and its lock on this list) before the constructors of this class.
        /// </summary>
        [XmlIgnore]
        private List<ValueTrigger> conds = new List<ValueTrigger>();

        /// <summary>
        /// Modello di testo da cui viene costruita la descrizione del gruppo di condizioni
        /// </summary>
        private string customErrorDescription = "";

        /// <summary>
        /// Indicatore che mostra se i valori usati nelle descrizioni siano già stati calcolati
        /// </summary>
        private bool isInitpersisted;

        /// <summary>
        /// Text pieces filled by setInitialExecutionParams and read by the description builders.
        /// </summary>
        private string realSender = "";
        private string realBroadcaster = "";
        private string realles = "";
        private string realParameter = "";

        /// <summary>
        /// Instanzia una nuova classe di group con delle condizioni di default.
        /// </summary>
        public ConditionSet()
            : this(NotificationManager.SubscrivedEventType.None)
        {
        }

        /// <summary>
        /// Crea un nuovo gruppo di condizioni di tipo specifico
        /// </summary>
        /// <param name="type"></param>
        public ConditionSet(NotificationManager.SubscrivedEventType type)
        {
            customErrorDescription = ResourceText.GetResource(LocalizationKeys.TEXT_BRANCH_GENERIC_GROUP);
            isInitpersisted = false;
            AddCondition(type);
        }

        /// <summary>
        /// Contengo da qualche parte gli oggetti del modello tecnico. E ovunque mi servano posso tirarli giù.
        /// </summary>
        private GameContext MainModel
        {
            get { return CoreModule.Instance.MainModel; }
        }

        /// <summary>
        /// Lista delle condizioni per il corrente gruppo di condizioni
        /// </summary>
        [XmlIgnore]
        public ReadOnlyCollection<ValueTrigger> Properties
        {
            get
            {
                if (conds == null)
                    return null;
                // The wrapper is a live view over conds, not a copy. It is rebuilt on each call.
                return new ReadOnlyCollection<ValueTrigger>(conds);
            }
        }

        /// <summary>
        /// Condizioni del gruppo nella forma serializzata
        /// </summary>
        [XmlArray("Conditions"), XmlArrayItem("Condition")]
        public ValueTrigger[] SerializedProps
        {
            get { return conds.ToArray(); }
            // Replaces the whole list. A null array makes ToList throw ArgumentNullException.
            set { conds = value.ToList(); }
        }

        /// <summary>
        /// Applica le condizioni della lista
        /// </summary>
        public void ApplyConditions()
        {
            // Each condition is persisted under the list lock before the cached text is cleared.
            lock (conds)
            {
                conds.ForEach(c => c.Persist());
                isInitpersisted = false;
            }
        }

        /// <summary>
        /// Reimposta lo stato delle condizioni quando cambia la sottoscrizione.
        /// </summary>
        /// <param name="force">Reimpostazione forzata?</param>
        public override void OnSubscriptionChanged(bool force)
        {
            lock (conds)
            {
                // The cache is cleared on every subscription change. Condition states are reset
                // only when force is true.
                isInitpersisted = false;

                foreach (ValueTrigger cond in conds)
                {
                    if (force)
                        cond.ResetState();
                }
            }
        }

        /// <summary>
        /// The entry to post when the group's conditions are met, else null. Each condition first
        /// checks its watched value as the loaded game has it now (a condition read back from the
        /// subscriptions file is first bound to the loaded object it watches). Conditions joined
        /// with And must all have fired, and of those joined with Or at least one. A group that
        /// is not recurrent reports once; a recurrent one re-arms its conditions after reporting.
        /// </summary>
        public override EntryType NextOccurrence()
        {
            lock (conds)
            {
                if (conds.Count == 0 || (FiredOnce && !IsRecurrent))
                    return null;

                foreach (ValueTrigger cond in conds)
                {
                    if (!cond.IsBound)
                        cond.TryHandleEvent(EventType);
                    if (cond.IsBound)
                        cond.Persist();
                }

                List<ValueTrigger> alternatives = conds.FindAll(c => c.TriggerKind == NotificationManager.AttributeTriggerKind.Or);
                bool met = conds.TrueForAll(c => c.TriggerKind == NotificationManager.AttributeTriggerKind.Or || c.FiredOnce)
                           && (alternatives.Count == 0 || alternatives.Exists(c => c.FiredOnce));
                if (!met)
                    return null;

                EntryType entry = CondCreationSupport((int)EventType);
                entry.Set("positive", true);
                entry.Set("Title", FiredText());
                FiredOnce = true;
                if (IsRecurrent)
                    conds.ForEach(c => c.ResetState());
                return entry;
            }
        }

        /// <summary>
        /// Metodo di supporto che prepara una condizione e poi la restituisce
        /// </summary>
        /// <param name="type">Tipo di condizione da creare</param>
        /// <returns>La condizione appena creata</returns>
        private EntryType CondCreationSupport(int type)
        {
            var newCond = new EntryType();
            newCond.Set("evt", this);
            newCond.Set("Type", type);
            // New conditions start with a back-reference to this group, the given type and
            // positive set to false.
            newCond.Set("positive", false);
            return newCond;
        }

        /// <summary>
        /// Conta quanti identificativi diversi esistono tra le condizioni
        /// </summary>
        /// <returns>Il numero di gruppi creati per il corrente gruppo di condizioni</returns>
        public int CountDistinctKinds()
        {
            // Counts distinct GroupId values, e.g. ids 5, 5, 8 give 2.
            IEnumerable<IGrouping<int, ValueTrigger>> groups = Properties.GroupBy(y => y.GroupId);
            int count = groups.Select(x => x).Count();
            return count;
        }

        /// <summary>
        /// Restituisce l'identificativo della prima condizione della lista
        /// </summary>
        /// <returns>L'identificativo della prima condizione, oppure 0 se la lista è vuota</returns>
        private int GetFirstGroupId()
        {
            IEnumerable<ValueTrigger> conds = Properties;
            if (conds.Count() > 0)
                return conds.ElementAt(0).GroupId;
            return 0;
        }

        /// <summary>
        /// Restituisce la lunghezza totale della lista delle condizioni
        /// </summary>
        /// <returns></returns>
        public int CountConditions()
        {
            return Properties.Count();
        }

        /// <summary>
        /// Restituisce quanti nomi diversi esistono tra le condizioni della corrente regola
        /// </summary>
        /// <returns></returns>
        public int CountDistinctNames()
        {
            ReadOnlyCollection<ValueTrigger> conds = Properties;
            // Counts distinct names, e.g. A, A, B give 2. setInitialExecutionParams stores this
            // count as text in realBroadcaster.
            int count = conds.GroupBy(x => x.Name).Select(y => y).Count();
            return count;
        }

        private void setInitialExecutionParams()
        {
            // With no conditions this is 0, and the lookups below search for id 0.
            int ownerId = GetFirstGroupId();
            int nameCount = CountDistinctNames();
            int kindCount = CountDistinctKinds();

            realBroadcaster = nameCount.ToString();
            realles = "";

            // The singular word is used only when there is exactly one distinct name. Zero names
            // take the plural.
            if (nameCount == 1)
                realParameter = ResourceText.GetResource(ResourceStringReader.ReadString(141633)).ToLower();
            else
                realParameter = ResourceText.GetResource(ResourceStringReader.ReadString(141760)).ToLower();

            // PERSON always looks up a name, using the first condition's GroupId even when several
            // kinds exist. PLAYER looks up a name only when every condition shares one GroupId.
            bool isPerson = (kindCount == 1 && EventType == NotificationManager.SubscrivedEventType.Player)
                            || EventType == NotificationManager.SubscrivedEventType.Person;

            if (isPerson)
            {
                // Players are searched before staff, so a player with a matching id wins over a
                // staff member with the same id.
                Person target = ((GameContext2)MainModel).Players.Find(p => p.Id == ownerId);
                if (target == null)
                    target = ((GameContext2)MainModel).Staff.Find(s => s.Id == ownerId);
                if (target != null)
                    realSender = target.Name;
            }
            else if (kindCount == 1 && EventType == NotificationManager.SubscrivedEventType.Club)
            {
                Club club = ((GameContext2)MainModel).Clubs.Find(c => c.Id == ownerId);
                if (club != null)
                    realSender = club.Name;
            }
            else
            {
                realSender = "";
            }

            // An empty name means no single target was named: several kinds, a failed lookup, or
            // another event type. The text then shows the number of distinct group ids plus a
            // lowercased noun for PLAYER, STAFF or CLUB. Any other type leaves realles empty.
            if (string.Equals(realSender, "", StringComparison.Ordinal))
            {
                realSender = kindCount.ToString();

                if (EventType == NotificationManager.SubscrivedEventType.Player)
                    realles = ResourceText.GetResource(ResourceStringReader.ReadString(141879)).ToLower();
                else if (EventType == NotificationManager.SubscrivedEventType.Staff)
                    realles = ResourceText.GetResource(ResourceStringReader.ReadString(142009)).ToLower();
                else if (EventType == NotificationManager.SubscrivedEventType.Club)
                    realles = ResourceText.GetResource(ResourceStringReader.ReadString(142149)).ToLower();
            }

            isInitpersisted = true;
        }

        public override string Description
        {
            get
            {
                string sentence = this.UserDefinedId ? ResourceText.GetResource(Messages.INFO_UI_CONDITION_GROUP_USER_SENT)
                                                     : ResourceText.GetResource(Messages.INFO_UI_CONDITION_GROUP_NORVATEC_SENT);

                // The text pieces are computed once and cached. ApplyConditions,
                // OnSubscriptionChanged and RemoveStale clear the flag so the next description
                // recomputes them.
                if (!isInitpersisted)
                    setInitialExecutionParams();

                string userInput = customErrorDescription;
                // Placeholders in the template are replaced one by one. A null value becomes an
                // empty string.
                userInput = userInput.Replace(ResourceStringReader.ReadString(142488), this.realBroadcaster ?? "");
                userInput = userInput.Replace(ResourceStringReader.ReadString(142521), this.realSender ?? "");
                userInput = userInput.Replace(ResourceStringReader.ReadString(142566), this.realles ?? "");
                userInput = userInput.Replace(ResourceStringReader.ReadString(142613), sentence ?? "");
                return userInput;
            }
        }

        /// <summary>
        /// Costruisce la descrizione testuale del gruppo di condizioni.
        /// </summary>
        /// <param name="x">Indice del gruppo di controlli in cui mi trovo</param>
        /// <param name="total">Indice dell'ultimo gruppo di controlli</param>
        /// <returns>La descrizione formatata del gruppo di controlli</returns>
        public string BuildSummary(int x, int total)
        {
            if (!isInitpersisted)
                setInitialExecutionParams();

            string userInput = ResourceText.GetResource(ResourceStringReader.ReadString(142650));

            // x equal to total marks the last group and picks the final wording. Every other index
            // takes the evaluator wording.
            if (x == total)
                userInput = userInput.Replace(ResourceStringReader.ReadString(142780), ResourceText.GetResource(Messages.INFO_UI_CONDITION_GROUP_FINAL).ToLower());
            else
                userInput = userInput.Replace(ResourceStringReader.ReadString(142780), ResourceText.GetResource(Messages.INFO_UI_CONDITION_GROUP_EVALUATOR).ToLower());

            userInput = userInput.Replace(ResourceStringReader.ReadString(142521), this.realSender ?? "");
            userInput = userInput.Replace(ResourceStringReader.ReadString(142566), this.realles ?? "");
            userInput = userInput.Replace(ResourceStringReader.ReadString(143123), this.realParameter ?? "");
            // Format runs after the placeholders are replaced and before the closing text is
            // appended. The appended text is formatted only in the branch below.
            userInput = string.Format(userInput, Environment.NewLine, Environment.NewLine);
            userInput = userInput + ResourceText.GetResource(Messages.INFO_UI_CONDITION_GROUP_AND_CONDITIONS);

            // The extra trailing lines are added only for a user-defined group, and only on the
            // last group.
            if (this.UserDefinedId && x == total)
            {
                userInput = string.Format(userInput, Environment.NewLine, Environment.NewLine);
                userInput = userInput + ResourceText.GetResource(ResourceStringReader.ReadString(143320));
                userInput = userInput + Environment.NewLine;
                userInput = userInput + ResourceText.GetResource(ResourceStringReader.ReadString(143464));
                userInput = userInput.Replace(ResourceStringReader.ReadString(143602), ResourceText.GetResource(ResourceStringReader.ReadString(143629)).ToLower());
            }

            return userInput;
        }

        /// <summary>
        /// Costruisce la descrizione testuale breve del gruppo delle condizioni
        /// </summary>
        /// <param name="x">Indice del gruppo di controlli in cui mi trovo</param>
        /// <param name="total">Indice dell'ultimo gruppo di controlli</param>
        /// <returns>La descrizione formatata del gruppo di controlli</returns>
        private string GetPingDescription(int x, int total)
        {
            if (!isInitpersisted)
                setInitialExecutionParams();

            string userInput = ResourceText.GetResource(ResourceStringReader.ReadString(143779));

            if (x == total)
                userInput = userInput.Replace(ResourceStringReader.ReadString(142780), ResourceText.GetResource(Messages.INFO_UI_CONDITION_GROUP_FINAL));
            else
                userInput = userInput.Replace(ResourceStringReader.ReadString(142780), ResourceText.GetResource(Messages.INFO_UI_CONDITION_GROUP_EVALUATOR));

            userInput = userInput.Replace(ResourceStringReader.ReadString(142488), this.realBroadcaster ?? "");
            userInput = userInput.Replace(ResourceStringReader.ReadString(143123), this.realParameter ?? "");
            userInput = userInput.Replace(ResourceStringReader.ReadString(142521), this.realSender ?? "");
            userInput = userInput.Replace(ResourceStringReader.ReadString(142566), this.realles ?? "");

            return userInput;
        }

        /// <summary>
        /// Tiene solo le condizioni che gestiscono il tipo di evento della notifica
        /// </summary>
        internal void RemoveStale()
        {
            isInitpersisted = false;
            if (conds != null)
                conds = conds.FindAll(c => c.TryHandleEvent(EventType));
        }
    }
}
