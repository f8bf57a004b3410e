/*
 * Defines five exception types that add no state and only pass a message, or a message plus an
 * inner exception, to the base constructor, so catch blocks can tell these failures apart by type
 * alone.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Data.Common;
using Telmevan.Contacts.Models;

namespace Telmevan.QuareDex
{
    public class LoyaltyException : Exception
    {
        public LoyaltyException(String message) : base(message)
        {
        }

        /// <summary>
        /// The two-argument form keeps the underlying error as InnerException, so its stack trace
        /// survives when it is rethrown as a LoyaltyException.
        /// </summary>
        public LoyaltyException(String message, Exception inner) : base(message, inner)
        {
        }
    }

    /// <summary>
    /// Like the other four types, this has no parameterless constructor, so a message must be
    /// supplied.
    /// </summary>
    public class GetTicketException : Exception
    {
        public GetTicketException(String message) : base(message)
        {
        }

        public GetTicketException(String message, Exception inner) : base(message, inner)
        {
        }
    }

    public class CardException : Exception
    {
        public CardException(String message) : base(message)
        {
        }

        public CardException(String message, Exception inner) : base(message, inner)
        {
        }
    }

    public class SaveTicketException : Exception
    {
        public SaveTicketException(String message) : base(message)
        {
        }

        public SaveTicketException(String message, Exception inner) : base(message, inner)
        {
        }
    }

    public class MemberException : Exception
    {
        public MemberException(String message) : base(message)
        {
        }

        public MemberException(String message, Exception inner) : base(message, inner)
        {
        }
    }
}
