/*
 * Converts a structure node between the business entity and the service type, field by field, in
 * both directions. Identifiers are Guid values on the business side and strings on the service
 * side. Optional dates use a value plus a Specified flag on the service side. The nested structure
 * details are handed to the translator service. Each method wraps any failure, such as a malformed
 * identifier string, in a CommunicationTranslatorException.
 */
using ElsaFen.LibInternal.Basics.Attributes.Application;
using System;
using System.Diagnostics.CodeAnalysis;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210128;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20210128
{
    /// <summary>
    ///     Translator for StructureType &lt;-&gt; NhStructure
    /// </summary>
    [CommunicationMapHelper]
    public class NhStructureTranslator :
        EntityMapperTranslator<NhStructure, StructureType>
    {
        /// <summary>
        ///     Translator from business to entity
        /// </summary>
        /// <param name="service">The service invoking the translation</param>
        /// <param name="value">Business value</param>
        /// <returns>SOAP value for service</returns>
        protected override StructureType BusinessToService(IEntityTranslatorService service,
                                                           NhStructure value)
        {
            try
            {
                var structure = new StructureType();

                structure.Active = value.Active;
                // BaseUuid and CurrentUuid are always written as strings. ServiceToBusiness parses
                // them back with new Guid, so they must stay in a form that constructor accepts.
                structure.BaseUuid = value.BaseUuid.ToString();
                // A missing change date is sent as DateTime.MinValue with ChangeDateSpecified set
                // to false. The reverse direction reads the flag, not the date, so MinValue never
                // turns into a real date on the way back.
                structure.ChangeDate = value.ChangeDate == null ? DateTime.MinValue : value.ChangeDate.Value;
                structure.ChangeDateSpecified = value.ChangeDate != null;
                // Null user and parent identifiers stay null instead of becoming a string.
                structure.ChangeUser = value.ChangeUser == null ? null : value.ChangeUser.ToString();
                structure.CreateDate = value.CreateDate == null ? DateTime.MinValue : value.CreateDate.Value;
                structure.CreateDateSpecified = value.CreateDate != null;
                structure.CreateUser = value.CreateUser == null ? null : value.CreateUser.ToString();
                structure.CurrentUuid = value.CurrentUuid.ToString();
                structure.Parent = value.ParentGuid == null ? null : value.ParentGuid.ToString();
                structure.Name = value.Name;
                // The nested details are translated by the service to StructureDetailsXmlType,
                // which is the pair NhStructureDetailsTranslator handles. A null details object is
                // kept null, and the service is not called.
                structure.StructureDetails = value.StructureDetailsObject == null ? null : service.Translate<StructureDetailsXmlType>(value.StructureDetailsObject);
                structure.ReadOnly = value.ReadOnly;

                return structure;
            }
            catch (Exception ex)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(NhStructure)}",
                                                           ex);
            }
        }

        /// <summary>
        ///     Translator from service to business
        /// </summary>
        /// <param name="service">The service invoking the translation</param>
        /// <param name="value">Service value</param>
        /// <returns>Business for kernel</returns>
        protected override NhStructure ServiceToBusiness(IEntityTranslatorService service,
                                                         StructureType value)
        {
            try
            {
                var structure = new NhStructure();

                structure.Active = value.Active;
                // BaseUuid is required: new Guid throws ArgumentNullException on null text and
                // FormatException on malformed text. The catch below wraps either one.
                structure.BaseUuid = new Guid(value.BaseUuid);
                
                // The Specified flags decide the result, so a date sent with its flag false is
                // dropped even if it holds a value.
                structure.ChangeDate = value.ChangeDateSpecified ? value.ChangeDate : (DateTime?) null;
                // Optional identifiers map null to null. Any non-null text must parse as a Guid,
                // or the whole translation fails.
                structure.ChangeUser = value.ChangeUser == null ? (Guid?) null : new Guid(value.ChangeUser);
                structure.CreateDate = value.CreateDateSpecified ? value.CreateDate : (DateTime?)null;
                structure.CreateUser = value.CreateUser == null ? (Guid?) null : new Guid(value.CreateUser);
                structure.CurrentUuid = new Guid(value.CurrentUuid);
                structure.ParentGuid = value.Parent == null ? (Guid?) null : new Guid(value.Parent);
                
                structure.Name = value.Name;
                // The details type is fully qualified because its namespace is not imported in
                // this file. Null details are kept null without calling the service.
                structure.StructureDetailsObject = value.StructureDetails == null ? null : service.Translate<NhBusinessEntities.BusinessEntities.Details.Machine.NhStructureDetails>(
                                                                                                value.StructureDetails);
                structure.ReadOnly = value.ReadOnly;

                return structure;
            }
            catch (Exception ex)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(StructureType)}",
                    ex);
            }
        }
    }
}
