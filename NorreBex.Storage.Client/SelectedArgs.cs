/*
 * Profile and SelectedArgs each call NorreBex.Startup from a static constructor, so it runs before
 * either type is first used; SelectedArgs carries a list of objects and an insert position for
 * event handlers.
 */
using System;
using System.Resources;
using System.Collections.Generic;
using NorreBex.XCtrl;
using NorreBex.Storage.Core;

namespace NorreBex.Storage.Client
{
    public static class Profile
    {
        static Profile()
        {
            NorreBex.Startup();
        }
    }

    public class SelectedArgs : EventArgs
    {
        public SelectedArgs(IList<object> _List)
        {
            // The caller's list reference is kept, not copied.
            this._List = _List;
        }
        /// <summary>
        /// Stays 0 unless set.
        /// </summary>
        int _InsertIndex;
        System.Collections.Generic.IList<object> _List;
        public int InsertIndex
        {
            get { return _InsertIndex; }
            set { _InsertIndex = value; }
        }
        public System.Collections.Generic.IList<object> List
        {
            get { return _List; }
        }

        static SelectedArgs()
        {
            NorreBex.Startup();
        }
    }
}
