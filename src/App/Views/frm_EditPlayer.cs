using System;
using System.Windows.Controls;
using Norvatec.Framework.GameObjects;

namespace App.Views
{
    internal sealed partial class PlayerStaffPage
    {
        /// <summary>
        /// One check box per staff job kind, its job number in Tag (the bit ApplyMask and the save
        /// read); built once.
        /// </summary>
        private void PrepareControls()
        {
            staffListBox.Items.Clear();
            foreach (JobType job in Enum.GetValues(typeof(JobType)))
            {
                string name = job.ToString();
                staffListBox.Items.Add(new CheckBox
                {
                    Content = ResourceText.Translate(name, name),
                    Tag = Convert.ToInt32(job)
                });
            }
        }
    }
}
