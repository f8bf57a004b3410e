/*
 * Holds a message and an error string; each property only reads or writes its private field
 * without checks, so either may be null.
 */
namespace Telmevan.Contacts.Models
{
    public class ResultModel
    {
        private string _message;
        public string Message { 
            get {
                return this._message;
            }
            set { 
                this._message = value;
            }
        }

        private string _error;
        public string Error
        {
            get
            {
                return this._error;
            }
            set
            {
                this._error = value;
            }
        }

    }
}
