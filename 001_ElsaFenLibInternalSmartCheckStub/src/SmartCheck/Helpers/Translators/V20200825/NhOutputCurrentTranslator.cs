/*
 * Converts an output current setting between the business entity and the service contract type;
 * its only content is a range enum. The enum mapping in each direction is delegated to the shared
 * IEntityTranslatorService. A null value or a failing enum mapping surfaces as
 * CommunicationTranslatorException with the original exception inside.
 */
using System;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.InOutput;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20200825;
namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20200825
{
    public class NhOutputCurrentTranslator : EntityMapperTranslator<NhOutputCurrent, OutputCurrentType>
    {
        protected override OutputCurrentType BusinessToService(IEntityTranslatorService service, NhOutputCurrent value)
        {
            try
            {
                return new OutputCurrentType { Range = service.Translate<OutputCurrentRangeType>(value.Range) };
            }
            catch (Exception e)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(NhOutputCurrent)}", e);
            }
        }

        protected override NhOutputCurrent ServiceToBusiness(IEntityTranslatorService service, OutputCurrentType value)
        {
            try
            {
                // The range is the only field mapped back, so the returned NhOutputCurrent carries
                // nothing else from the service object.
                return new NhOutputCurrent { Range = service.Translate<Basics.Enumerations.OutputCurrentRange>(value.Range) };
            }
            catch (Exception e)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(OutputCurrentType)}", e);
            }
        }
    }
}
