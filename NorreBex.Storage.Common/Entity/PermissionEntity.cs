/*
 * Pairs a user ID with an action code string as a serializable record. It is not cloneable and
 * overrides no equality, so two instances holding the same pair are unequal under Equals.
 */
namespace NorreBex.Storage.Common.Entity
{
    using System;

    /// <remarks />
    [Serializable]
    public class PermissionEntity
    {
        /// <remarks />
        private int _UserID;

        /// <remarks />
        private string _ActionCode;

        /// <remarks />
        public int UserID
        {
            get
            {
                return this._UserID;
            }
            set
            {
                this._UserID = value;
            }
        }

        /// <remarks />
        public string ActionCode
        {
            get
            {
                // Stored as given, including null or empty.
                return this._ActionCode;
            }
            set
            {
                this._ActionCode = value;
            }
        }
    }
}
