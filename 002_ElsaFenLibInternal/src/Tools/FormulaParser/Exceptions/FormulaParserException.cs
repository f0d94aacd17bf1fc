using System;
using System.Runtime.Serialization;
using System.Security.Permissions;
using ElsaFen.LibInternal.Basics.Enumerations;

namespace ElsaFen.LibInternal.Tools.FormulaParser.Exceptions
{
        [Serializable]
    public class FormulaParserException : Exception
    {
        /// <summary>
        /// Set to -1 by the public constructor and carried through serialization. Reason itself is
        /// not serialized, so a deserialized exception has the default Reason.
        /// </summary>
        private readonly int n1;

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="reason"></param>
         public FormulaParserException(FormulaParserExceptionReasons reason)
        {
            Reason = reason;
            n1 = -1;
        }

        /// <summary>
        /// Additional Constructor for serializable classes
        /// </summary>
        /// <param name="info"></param>
        /// <param name="context"></param>
        protected  FormulaParserException(SerializationInfo info, StreamingContext context) : base(info, context)
        {
            n1 = (int) info.GetValue("n1", typeof (int));
        }

        /// <summary>
        /// Readonly Property Reason
        /// </summary>
        public FormulaParserExceptionReasons Reason { get; }

        /// <summary>
        /// Serialize given information
        /// </summary>
        /// <param name="info"></param>
        /// <param name="context"></param>
        [SecurityPermission(SecurityAction.LinkDemand, Flags = SecurityPermissionFlag.SerializationFormatter)]
        public override void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            // The key name must stay the same as in the deserializing constructor.
            info.AddValue("n1",n1);
            base.GetObjectData(info,context);
        }
    }
}
