/*
 * Builds exception messages for XML parsing failures from the object type, the property, the
 * parent and child tag and the content read. The first constructor picks a message by the enum
 * value and chains the inner exception. The second constructor reports a property of a type that
 * has no XML names.
 */
using System;
using ElsaFen.LibInternal.Basics.Enumerations;

namespace ElsaFen.LibInternal.NhBusinessEntities.Exceptions
{
    /// <summary>
    /// NhXmlReader exception.
    /// </summary>
    [Serializable]
    public class NhXmlReaderException : Exception
    {
        /// <summary>
        /// Constructor.
        /// </summary>
        public NhXmlReaderException(
            NhXmlReaderExceptionEnum en,
            Type objectType,
            string parentTag,
            string tag,
            string content = "",
            Exception e = null,
            string propertyName = "",
            Type propertyType = null)
            : base(GetMessage(objectType == null ? string.Empty : objectType.FullName, propertyName, propertyType == null ? string.Empty : propertyType.FullName, parentTag, tag, content, en), e)
        {
        }

        /// <summary>
        /// Constructor.
        /// </summary>
        public NhXmlReaderException(Type objectType, string propertyName)
            : base(GetMessage(objectType, propertyName))
        {
        }

        /// <summary>
        /// Null types never reach here, because the first constructor turns them into empty strings
        /// before the call.
        /// </summary>
        private static string GetMessage(string objectType, string propertyName, string propertyType, string parentTag, string tag, string content, NhXmlReaderExceptionEnum en)
        {
            switch (en)
            {
                // Example: parentTag "Root", tag "Item", content "5" and objectType "A.B" give
                // "XML-Error! Tag <Root><Item>5</Item></Root> not found in class A.B!".
                case NhXmlReaderExceptionEnum.TagNotFound:
                    {
                        return string.Format("XML-Error! Tag <{0}><{1}>{2}</{1}></{0}> not found in class {3}!", parentTag, tag, content, objectType);
                    }
                // Adds the property name and its type to the tag path, so the message shows which
                // member the content failed to fill.
                case NhXmlReaderExceptionEnum.InvalidCast:
                    {
                        return string.Format(
                            "XML-Error! Parsing <{0}><{1}>{2}</{1}></{0}> into {3}.{4} of type {5} failed!",
                            parentTag,
                            tag,
                            content,
                            objectType,
                            propertyName,
                            propertyType);
                    }
                // Any other enum value yields an empty message text.
                default:
                    {
                        return string.Empty;
                    }
            }
        }

        /// <summary>
        /// Unlike the first constructor, this one reads objectType.FullName directly, so it needs a
        /// non-null type.
        /// </summary>
        private static string GetMessage(Type objectType, string propertyName)
        {
            return string.Format("Property {0} of type {1} has no xml names!", propertyName, objectType.FullName);
        }
    }
}
