namespace App.Views
{
    internal sealed partial class PageEntry
    {
        /// <summary>The attribute's name: the property path its box binds to.</summary>
        internal string Name { get; set; }

        /// <summary>The name, which the role filters compare (NameFilter).</summary>
        public override string ToString()
        {
            return Name ?? string.Empty;
        }
    }
}
