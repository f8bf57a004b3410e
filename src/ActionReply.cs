/*
 * Holds the outcome of an action as three independent settable values: a message text, a data
 * string and a success flag. None of them is checked against the others.
 */
using System;

namespace Telmevan.QuareDex
{
    public class ActionReply
    {
        private String _message;
        public String Message
        {
            get { return _message; }
            set { _message = value; }
        }
        private String _data;
        public String Data
        {
            get { return _data; }
            set { _data = value; }
        }
        private Boolean _success;
        public Boolean Success
        {
            get { return _success; }
            set { _success = value; }
        }
    }
}
