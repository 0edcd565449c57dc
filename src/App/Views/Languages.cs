namespace App.Views
{
    /// <summary>
    /// The word lists of the translations, by group. The translations are not in the repository, so
    /// a word is looked up as "Group.KEY" and the key itself is given back.
    /// </summary>
    internal static class Languages
    {
        internal static class WordsAndExpressions
        {
            internal static readonly WordGroup General = new WordGroup("General");
            internal static readonly WordGroup Teams = new WordGroup("Teams");
            internal static readonly WordGroup Players = new WordGroup("Players");
            internal static readonly WordGroup TransferStatuses = new WordGroup("TransferStatuses");
        }

        internal sealed class WordGroup
        {
            private readonly string name;

            internal WordGroup(string name)
            {
                this.name = name;
            }

            internal string GetWord(string key)
            {
                return ResourceText.Translate(name + "." + key, key);
            }
        }
    }
}
