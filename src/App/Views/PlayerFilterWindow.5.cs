namespace App.Views
{
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.Windows;
    using System.Windows.Controls;
    using System.Windows.Threading;
    using System.Xml;
    using Norvatec.Framework.GameObjects;
    using Norvatec.Framework.Scouting;
    
    
    internal sealed partial class PlayerFilterWindow : OverlayWindow, System.Windows.Markup.IComponentConnector
    {        
        
        private bool IsWithinRange(sbyte value, int min, int max)
        {
            // Both bounds are inclusive, so a value equal to min or max passes. If min is greater
            // than max, nothing passes. The sbyte widens to int, so the comparison cannot
            // overflow.
            if (((value < min) 
                        || (value > max)))
            {
                return false;
            }
            else
            {
                return true;
            }
        }
        
        /// <summary>
        /// primary chooses which accessor reads the rating. Either way the range is inclusive: with
        /// min 10 and max 15, a rating of 15 passes and 16 fails.
        /// </summary>
        private bool IsPositionRatingWithinRange(Norvatec.Framework.Scouting.PlayerPositionalRating rating, int min, int max, bool primary)
        {
            if (primary)
            {
                // The accessor is invoked once for each bound, so the rating is read twice per
                // check.
                if (((InstanceHolder444.Invoke(rating) > max) 
                            || (InstanceHolder444.Invoke(rating) < min)))
                {
                    return false;
                }
                else
                {
                    return true;
                }
            }
            else
            {
                if (((SingletonHolder106.Invoke(rating) > max) 
                            || (SingletonHolder106.Invoke(rating) < min)))
                {
                    return false;
                }
                else
                {
                    return true;
                }
            }
        }
        
        /// <summary>
        /// Same rule as IsPositionRatingWithinRange, applied to a PlayerRating.
        /// </summary>
        private bool IsPlayerRatingWithinRange(Norvatec.Framework.Scouting.PlayerRating rating, int min, int max, bool primary)
        {
            if (primary)
            {
                if (((RatingAccessor.Invoke(rating) > max) 
                            || (RatingAccessor.Invoke(rating) < min)))
                {
                    return false;
                }
                else
                {
                    return true;
                }
            }
            else
            {
                if (((Holder034.Invoke(rating) > max) 
                            || (Holder034.Invoke(rating) < min)))
                {
                    return false;
                }
                else
                {
                    return true;
                }
            }
        }
        
        private void CollectMatchingPlayers(ref sbyte level, ref System.Collections.Generic.List<Norvatec.Framework.GameObjects.Player> players)
        {
        }
        
        private void button1_Click(object sender, System.Windows.RoutedEventArgs e)
        {
        }
        
        private void Window_Closing(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Before content is loaded nothing is cancelled or hidden, and the close goes through
            // at once.
            if (this.contentLoaded)
            {
                // Cancelling here keeps the window open so the panels can be hidden first. The
                // close is finished later from the queued callback.
                StaticHolder075.Invoke(e, true);
                VisibilitySetter.Invoke(this.rowStatusPanel, System.Windows.Visibility.Hidden);
                VisibilitySetter.Invoke(this.noticeBlock, System.Windows.Visibility.Hidden);
                VisibilitySetter.Invoke(this.HeaderPicker, System.Windows.Visibility.Hidden);
                // ResolveHost is queued at ApplicationIdle, so it runs only after pending layout
                // and rendering are done and the hidden panels have gone from the screen. It is
                // handed ObjectHolder01.Value as its argument.
                System.Windows.Threading.DispatcherOperation operation = DispatcherInvoker.Invoke(SharedHolder101.Invoke(TokenHolder.Call()), System.Windows.Threading.DispatcherPriority.ApplicationIdle, new System.Windows.Threading.DispatcherOperationCallback(ResolveHost), ObjectHolder01.Value);
            }
        }
        
        private void ExportScoutingReport(string path)
        {
            System.Xml.XmlDocument document = SharedSlot15.Call();
            System.Xml.XmlNode declaration = Holder070.Invoke(document, InstanceHolder593.Invoke(document, "", ResourceStringReader.ReadString(36682), ""));
            System.Xml.XmlElement root = XmlElementCreator.Invoke(document);
            System.Xml.XmlElement variables = InletHolder.Invoke(document, ResourceStringReader.ReadString(18715));
            System.Xml.XmlElement section = InletHolder.Invoke(document, ResourceStringReader.ReadString(36707));
            System.Collections.IEnumerator detailsEnumerator = StadiumCache.Invoke(StaticHolder1272.Invoke(this.DetailsGrid));
            System.Windows.Controls.GroupBox detailsBox;
            try
            {
                // This for loop works as a foreach. The body casts the current child to a
                // GroupBox, then the increment clause appends that box's values under section. The
                // integer key comes from resources and differs for each grid.
                for (; StaticHolder1112.Invoke(detailsEnumerator); this.AppendGroupValues(ResourceBinaryReader.ReadInt32(10356), DependencyObjectCaster.CastToDependencyObject(StaticHolder0362.Invoke(detailsBox)), ref document, ref section))
                {
                    detailsBox = GroupBoxCast.CastToGroupBox(InstanceHolder932.Invoke(detailsEnumerator));
                }
            }
            finally
            {
                // As with foreach, the enumerator is disposed only when it implements IDisposable,
                // and this runs even if AppendGroupValues throws.
                System.IDisposable disposable = DisposableTryCasts.TryAsDisposable(detailsEnumerator);
                if ((disposable != null))
                {
                    UvSlot.Invoke(disposable);
                }
            }
            // The filled section is attached to variables before section points at a new element.
            // Swapping these two steps would lose the details group.
            System.Xml.XmlNode appendedDetails = Holder070.Invoke(variables, section);
            section = InletHolder.Invoke(document, ResourceStringReader.ReadString(36722));
            System.Collections.IEnumerator rosterEnumerator = StadiumCache.Invoke(StaticHolder1272.Invoke(this.RosterGrid));
            System.Windows.Controls.GroupBox rosterBox;
            try
            {
                for (; StaticHolder1112.Invoke(rosterEnumerator); this.AppendGroupValues(ResourceBinaryReader.ReadInt32(10360), DependencyObjectCaster.CastToDependencyObject(StaticHolder0362.Invoke(rosterBox)), ref document, ref section))
                {
                    rosterBox = GroupBoxCast.CastToGroupBox(InstanceHolder932.Invoke(rosterEnumerator));
                }
            }
            finally
            {
                System.IDisposable disposable = DisposableTryCasts.TryAsDisposable(rosterEnumerator);
                if ((disposable != null))
                {
                    UvSlot.Invoke(disposable);
                }
            }
            System.Xml.XmlNode appendedRoster = Holder070.Invoke(variables, section);
            section = InletHolder.Invoke(document, ResourceStringReader.ReadString(14160));
            System.Collections.IEnumerator clauseEnumerator = StadiumCache.Invoke(StaticHolder1272.Invoke(this.ClauseApplyGrid));
            System.Windows.Controls.GroupBox clauseBox;
            try
            {
                for (; StaticHolder1112.Invoke(clauseEnumerator); this.AppendGroupValues(ResourceBinaryReader.ReadInt32(10364), DependencyObjectCaster.CastToDependencyObject(StaticHolder0362.Invoke(clauseBox)), ref document, ref section))
                {
                    clauseBox = GroupBoxCast.CastToGroupBox(InstanceHolder932.Invoke(clauseEnumerator));
                }
            }
            finally
            {
                System.IDisposable disposable = DisposableTryCasts.TryAsDisposable(clauseEnumerator);
                if ((disposable != null))
                {
                    UvSlot.Invoke(disposable);
                }
            }
            // The clause section is not attached until all three clause grids have been walked, so
            // ClauseApplyGrid, ClauseApplyGridTwo and ClauseApplyGridThree share one element.
            System.Collections.IEnumerator clauseTwoEnumerator = StadiumCache.Invoke(StaticHolder1272.Invoke(this.ClauseApplyGridTwo));
            System.Windows.Controls.GroupBox clauseTwoBox;
            try
            {
                for (; StaticHolder1112.Invoke(clauseTwoEnumerator); this.AppendGroupValues(ResourceBinaryReader.ReadInt32(10368), DependencyObjectCaster.CastToDependencyObject(StaticHolder0362.Invoke(clauseTwoBox)), ref document, ref section))
                {
                    clauseTwoBox = GroupBoxCast.CastToGroupBox(InstanceHolder932.Invoke(clauseTwoEnumerator));
                }
            }
            finally
            {
                System.IDisposable disposable = DisposableTryCasts.TryAsDisposable(clauseTwoEnumerator);
                if ((disposable != null))
                {
                    UvSlot.Invoke(disposable);
                }
            }
            System.Collections.IEnumerator clauseThreeEnumerator = StadiumCache.Invoke(StaticHolder1272.Invoke(this.ClauseApplyGridThree));
            System.Windows.Controls.GroupBox clauseThreeBox;
            try
            {
                for (; StaticHolder1112.Invoke(clauseThreeEnumerator); this.AppendGroupValues(ResourceBinaryReader.ReadInt32(10372), DependencyObjectCaster.CastToDependencyObject(StaticHolder0362.Invoke(clauseThreeBox)), ref document, ref section))
                {
                    clauseThreeBox = GroupBoxCast.CastToGroupBox(InstanceHolder932.Invoke(clauseThreeEnumerator));
                }
            }
            finally
            {
                System.IDisposable disposable = DisposableTryCasts.TryAsDisposable(clauseThreeEnumerator);
                if ((disposable != null))
                {
                    UvSlot.Invoke(disposable);
                }
            }
            System.Xml.XmlNode appendedClauses = Holder070.Invoke(variables, section);
            section = InletHolder.Invoke(document, ResourceStringReader.ReadString(36739));
            // Every check box in PlayerList becomes its own element under one section. Slot16 on
            // that box gives the element's name.
            System.Collections.IEnumerator playerEnumerator = HolderType034.Invoke(SharedInstanceHolder80.GetItems(this.PlayerList));
            try
            {
                for (; StaticHolder1112.Invoke(playerEnumerator); )
                {
                    System.Windows.Controls.CheckBox checkBox = CheckBoxCast.CastToCheckBox(InstanceHolder932.Invoke(playerEnumerator));
                    System.Xml.XmlElement element = InletHolder.Invoke(document, Slot16.Invoke(checkBox));
                    bool? isChecked = SharedSlot91.Invoke(checkBox);
                    int hasState;
                    // hasState is read from resources in both branches. Only its low byte is
                    // tested below, so a value whose lowest byte is zero is treated as having no
                    // state.
                    if (Holder12.Call(ref isChecked))
                    {
                        isChecked = SharedSlot91.Invoke(checkBox);
                        NullableBoolRef.Call(ref isChecked);
                        hasState = ResourceBinaryReader.ReadInt32(10376);
                    }
                    else
                    {
                        hasState = ResourceBinaryReader.ReadInt32(10380);
                    }
                    if (((byte)hasState != 0))
                    {
                        System.Xml.XmlElement target = element;
                        string attributeName = ResourceStringReader.ReadString(393);
                        // The check state is read from the box again rather than reused from the
                        // earlier copy, and is written to the attribute as text.
                        isChecked = SharedSlot91.Invoke(checkBox);
                        AttributeSetter.Invoke(target, attributeName, NullableBoolRef.Call(ref isChecked).ToString() ?? "");
                    }
                    else
                    {
                        // With no state the attribute is still written, as an empty string, so
                        // every player element carries it.
                        AttributeSetter.Invoke(element, ResourceStringReader.ReadString(393), "");
                    }
                    System.Xml.XmlNode appendedPlayer = Holder070.Invoke(section, element);
                }
            }
            finally
            {
                System.IDisposable disposable = DisposableTryCasts.TryAsDisposable(playerEnumerator);
                if ((disposable != null))
                {
                    UvSlot.Invoke(disposable);
                }
            }
            System.Xml.XmlNode appendedPlayers = Holder070.Invoke(variables, section);
            // variables is attached to root only after all four sections are in place.
            Holder070.Invoke(root, variables);
            XmlSaver.Invoke(document, path);
        }
        
        private void ExportSummaryReport(string path)
        {
            System.Xml.XmlDocument document = SharedSlot15.Call();
            System.Xml.XmlNode declaration = Holder070.Invoke(document, InstanceHolder593.Invoke(document, "", ResourceStringReader.ReadString(36682), ""));
            System.Xml.XmlElement root = XmlElementCreator.Invoke(document);
            // The document is built the same way as in ExportScoutingReport. Only the name of the
            // variables element and the grids walked differ.
            System.Xml.XmlElement variables = InletHolder.Invoke(document, ResourceStringReader.ReadString(18730));
            System.Xml.XmlElement section = InletHolder.Invoke(document, ResourceStringReader.ReadString(36707));
            System.Collections.IEnumerator goalkeepingEnumerator = StadiumCache.Invoke(StaticHolder1272.Invoke(this.goalkeepingGrid));
            System.Windows.Controls.GroupBox goalkeepingBox;
            try
            {
                for (; StaticHolder1112.Invoke(goalkeepingEnumerator); this.AppendGroupValues(ResourceBinaryReader.ReadInt32(10384), DependencyObjectCaster.CastToDependencyObject(StaticHolder0362.Invoke(goalkeepingBox)), ref document, ref section))
                {
                    goalkeepingBox = GroupBoxCast.CastToGroupBox(InstanceHolder932.Invoke(goalkeepingEnumerator));
                }
            }
            finally
            {
                System.IDisposable disposable = DisposableTryCasts.TryAsDisposable(goalkeepingEnumerator);
                if ((disposable != null))
                {
                    UvSlot.Invoke(disposable);
                }
            }
            System.Xml.XmlNode appendedGoalkeeping = Holder070.Invoke(variables, section);
            // This reads the same resource string as the clause section of the scouting export.
            section = InletHolder.Invoke(document, ResourceStringReader.ReadString(14160));
            // defendingGrid, passingGrid and shootingGrid all write into this one section, which
            // is attached once after the shooting loop.
            System.Collections.IEnumerator defendingEnumerator = StadiumCache.Invoke(StaticHolder1272.Invoke(this.defendingGrid));
            System.Windows.Controls.GroupBox defendingBox;
            try
            {
                for (; StaticHolder1112.Invoke(defendingEnumerator); this.AppendGroupValues(ResourceBinaryReader.ReadInt32(10388), DependencyObjectCaster.CastToDependencyObject(StaticHolder0362.Invoke(defendingBox)), ref document, ref section))
                {
                    defendingBox = GroupBoxCast.CastToGroupBox(InstanceHolder932.Invoke(defendingEnumerator));
                }
            }
            finally
            {
                System.IDisposable disposable = DisposableTryCasts.TryAsDisposable(defendingEnumerator);
                if ((disposable != null))
                {
                    UvSlot.Invoke(disposable);
                }
            }
            System.Collections.IEnumerator passingEnumerator = StadiumCache.Invoke(StaticHolder1272.Invoke(this.passingGrid));
            System.Windows.Controls.GroupBox passingBox;
            try
            {
                for (; StaticHolder1112.Invoke(passingEnumerator); this.AppendGroupValues(ResourceBinaryReader.ReadInt32(10392), DependencyObjectCaster.CastToDependencyObject(StaticHolder0362.Invoke(passingBox)), ref document, ref section))
                {
                    passingBox = GroupBoxCast.CastToGroupBox(InstanceHolder932.Invoke(passingEnumerator));
                }
            }
            finally
            {
                System.IDisposable disposable = DisposableTryCasts.TryAsDisposable(passingEnumerator);
                if ((disposable != null))
                {
                    UvSlot.Invoke(disposable);
                }
            }
            System.Collections.IEnumerator shootingEnumerator = StadiumCache.Invoke(StaticHolder1272.Invoke(this.shootingGrid));
            try
            {
                System.Windows.Controls.GroupBox shootingBox;
                for (; StaticHolder1112.Invoke(shootingEnumerator); this.AppendGroupValues(ResourceBinaryReader.ReadInt32(10396), DependencyObjectCaster.CastToDependencyObject(StaticHolder0362.Invoke(shootingBox)), ref document, ref section))
                {
                    shootingBox = GroupBoxCast.CastToGroupBox(InstanceHolder932.Invoke(shootingEnumerator));
                }
            }
            finally
            {
                System.IDisposable disposable = DisposableTryCasts.TryAsDisposable(shootingEnumerator);
                if ((disposable != null))
                {
                    UvSlot.Invoke(disposable);
                }
            }
            System.Xml.XmlNode appendedOutfield = Holder070.Invoke(variables, section);
            System.Xml.XmlNode appendedVariables = Holder070.Invoke(root, variables);
            XmlSaver.Invoke(document, path);
        }
    }
}
