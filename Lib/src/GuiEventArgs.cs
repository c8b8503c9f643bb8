using System;
using WelleNix;
using Lib;

namespace Lib
{
    /// <summary>
    ///EventArgs class for the ProcessOperationEvent Class
    /// </summary>
    public class GuiEventArgs : EventArgs
    {
        /// <summary>
        /// Enumeration for GuiEventArgs
        /// </summary>
        public enum MessageType
        {
            /// <summary>
            /// message box that informs about the state of a process step
            /// </summary>
            OperationPart = 0,
            /// <summary>
            /// show message if process is finished
            /// </summary>
            OperationFinished = 1,
            /// <summary>
            /// Displays info text and clears it after 10 seconds
            /// </summary>
            MessageOnly = 2
        }

        /// <summary>
        /// Object Type showing on message box
        /// </summary>
        public Policy.ObjectTypes ObjType;
        /// <summary>
        /// boolen error = false, success = true
        /// </summary>
        public bool State;
        /// <summary>
        /// messagetext
        /// </summary>
        public string Message;
        /// <summary>
        /// displayed number in operation finished message box
        /// </summary>
        public int count;
        /// <summary>
        /// Type of Message
        /// </summary>
        public MessageType msgType;

        /// <summary>
        /// standard constructor
        /// </summary>
        public GuiEventArgs(Policy.ObjectTypes objtype, bool state, string message)
        {
            // msgType and count keep their defaults here, OperationPart and 0.
            ObjType = objtype;
            State = state;
            Message = message;
        }
        /// <summary>
        /// constructor if messagetype is added
        /// </summary>
        public GuiEventArgs(Policy.ObjectTypes objtype, bool state, string message, MessageType msgType)
            : this(objtype, state, message)
        {
            // Chained constructors let each overload set only its own extra field on top of the
            // shorter one.
            this.msgType = msgType;
        }
        /// <summary>
        /// constructor if messagetype and count are added
        /// </summary>
        public GuiEventArgs(Policy.ObjectTypes objtype, bool state, string message, MessageType msgType, int count)
            : this(objtype, state, message, msgType)
        {
            this.count = count;
        }
    }
}
