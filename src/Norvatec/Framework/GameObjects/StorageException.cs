using System;

namespace Norvatec.Framework.GameObjects
{
    /// <summary>A change could not be stored in the game or its backup.</summary>
    public class StorageException : Exception
    {
        public StorageException(string message) : base(message)
        {
        }

        public StorageException(string message, Exception innerException) : base(message, innerException)
        {
        }
    }
}
