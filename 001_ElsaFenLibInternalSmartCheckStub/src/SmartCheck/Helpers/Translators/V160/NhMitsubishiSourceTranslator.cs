/*
 * Converts a Mitsubishi register source between the business entity and the V160 service type. The
 * register data type is mapped between the business enumeration and the service enumeration
 * through the translator service. The start register is copied unchanged. Each direction builds a
 * new object. Any exception becomes a CommunicationTranslatorException that names the source type
 * and wraps the cause.
 */
using System;

using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Enumerations;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.External.Mitsubishi;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV160;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V160
{
    /// <summary>
    /// define the translator of NhMitsubishiSource
    /// </summary>
    public class NhMitsubishiSourceTranslator : EntityMapperTranslator<NhMitsubishiSource, MitsubishiSourceType>
    {
        /// <summary>
        /// converting <see href="NhMitsubishiSource">NhMitsubishiSource</see> to <see href="MitsubishiSourceType">MitsubishiSourceType</see>
        /// </summary>
        /// <returns>converted <see href="MitsubishiSourceType">MitsubishiSourceType</see> object</returns>
        protected override MitsubishiSourceType BusinessToService(IEntityTranslatorService service, NhMitsubishiSource value)
        {
            try
            {
                // DataType needs the service because the two sides use different enum types.
                // StartRegister is assigned directly.
                return new MitsubishiSourceType()
                {
                    DataType = service.Translate<MitsubishiRegisterDataType>(value.DataType),
                    StartRegister = value.StartRegister,
                };
            }
            catch (Exception ex)
            {
                // This wraps both a null value and a failed DataType mapping, naming the business
                // type.
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(NhMitsubishiSource)), ex);
            }
        }

        /// <summary>
        /// converting <see href="MitsubishiSourceType">MitsubishiSourceType</see> to <see href="NhMitsubishiSource">NhMitsubishiSource</see>
        /// </summary>
        /// <returns>converted <see href="NhMitsubishiSource">NhMitsubishiSource</see> object</returns>
        protected override NhMitsubishiSource ServiceToBusiness(IEntityTranslatorService service, MitsubishiSourceType value)
        {
            try
            {
                // This is the reverse mapping: the service enum goes back to the business
                // MitsubishiRegisterData enumeration, and the start register is carried over as it
                // is.
                return new NhMitsubishiSource()
                {
                    DataType = service.Translate<MitsubishiRegisterData>(value.DataType),
                    StartRegister = value.StartRegister,
                };
            }
            catch (Exception ex)
            {
                // The message names the service type, which identifies a failure while reading the
                // service object.
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(MitsubishiSourceType)), ex);
            }
        }
    }
}
