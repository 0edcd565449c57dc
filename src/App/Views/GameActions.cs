using Norvatec.Framework.GameObjects;

namespace App.Views
{
    /// <summary>An action on the game that can be carried out.</summary>
    internal interface cc6b721e43c35ca18e32b2f629f50f382
    {
        /// <summary>Carries the action out.</summary>
        void c2628b9ee91a664baec1097b1acae5a1d();
    }

    /// <summary>Moves a player to a team (as <see cref="BackupPayload"/> does it).</summary>
    internal sealed class c5fbeb5997d576ef22f27164956b709d3 : cc6b721e43c35ca18e32b2f629f50f382
    {
        private readonly BackupPayload change;

        internal c5fbeb5997d576ef22f27164956b709d3(Player player, Team team)
        {
            change = new BackupPayload(player, team);
        }

        public void c2628b9ee91a664baec1097b1acae5a1d()
        {
            change.CreateChangeTeam();
        }
    }

    /// <summary>Formats a text with three values.</summary>
    internal sealed class c5613ce326a0bb4067fb8ade0314f3e44
    {
        internal static string c7b3d4b8209eb30b9e9eaccddd3480ffd(string format, object arg0, object arg1, object arg2) { return string.Format(format, arg0, arg1, arg2); }
    }
}
