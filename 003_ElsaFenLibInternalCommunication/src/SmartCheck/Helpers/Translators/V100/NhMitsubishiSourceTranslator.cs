/*
 * Converts a Mitsubishi data source between the business entity NhMitsubishiSource and the
 * SmartCheck V100 MitsubishiSourceType in both directions. StartRegister is copied as is. The
 * register data type is mapped between the service enum MitsubishiRegisterDataType and the
 * business enum MitsubishiRegisterData by asking the shared translator service for the matching
 * translator. Any failure, including one in the enum mapping, is rewrapped as a
 * CommunicationTranslatorException naming the source type.
 */
namespace ElsaFen.LibInternal.Communication.SmartCheck.Helpers.Translators.V100
{
    using System;

    using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
    using ElsaFen.LibInternal.Basics.Exceptions;
    using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
    using ElsaFen.LibInternal.Communication.SmartCheckV100;
    using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.External.Mitsubishi;

    /// <summary>
    /// Definies the <see cref="NhMitsubishiSourceTranslator" />
    /// </summary>
    public class NhMitsubishiSourceTranslator : EntityMapperTranslator<NhMitsubishiSource, MitsubishiSourceType>
    {
        /// <summary>
        /// The BusinessToService
        /// </summary>
        /// <param name="service">The service<see cref="IEntityTranslatorService"/></param>
        /// <param name="value">The value<see cref="NhMitsubishiSource"/></param>
        /// <returns>The <see cref="MitsubishiSourceType"/></returns>
        protected override MitsubishiSourceType BusinessToService(IEntityTranslatorService service, NhMitsubishiSource value)
        {
            try
            {
                // The data type is the only field routed through the service, so an enum value
                // that the registered translator cannot map fails here and reaches the catch
                // below.
                return new MitsubishiSourceType
                {
                    DataType = service.Translate<MitsubishiRegisterDataType>(value.DataType),
                    StartRegister = value.StartRegister
                };
            }
            catch (Exception exception)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(NhMitsubishiSource)}", exception);
            }
        }

        /// <summary>
        /// The ServiceToBusiness
        /// </summary>
        /// <param name="service">The service<see cref="IEntityTranslatorService"/></param>
        /// <param name="value">The value<see cref="MitsubishiSourceType"/></param>
        /// <returns>The <see cref="NhMitsubishiSource"/></returns>
        protected override NhMitsubishiSource ServiceToBusiness(IEntityTranslatorService service, MitsubishiSourceType value)
        {
            try
            {
                // Same pairing in reverse, producing the business enum from
                // LibInternal.Basics.Enumerations.
                return new NhMitsubishiSource
                {
                    DataType = service.Translate<LibInternal.Basics.Enumerations.MitsubishiRegisterData>(value.DataType),
                    StartRegister = value.StartRegister
                };
            }
            catch (Exception exception)
            {
                // The inner exception holds the enum or null error.
                throw new CommunicationTranslatorException($"Cannot translate {typeof(MitsubishiSourceType)}", exception);
            }
        }
    }
}
