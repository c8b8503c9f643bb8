/*
 * Event data carrying one validation flag, fixed at construction and readable only through the
 * property.
 */
using System;

namespace GUILibrary
{
    public class usrCtrEventArgs : EventArgs
    {
        private bool validated;

        public usrCtrEventArgs(bool validated)
        {
            this.validated = validated;
        }

        /// <summary>
        /// No setter, so handlers cannot change the flag.
        /// </summary>
        public bool Validated
        {
            get { return validated; }
        }
    }
}
