/*
 * Maps a classification data dimension between the business entity and the SmartCheck service type
 * in both directions. The two borders, the class count and the unit string are copied unchanged,
 * and the unit identifier is converted between Guid and string. Each direction builds a new object
 * and rethrows any failure as a CommunicationTranslatorException naming the source type.
 */
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using System;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using NhClassificationDataDimension = ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.ClassificationData.NhClassificationDataDimension;
using SmartCheckClassificationDataDimensionType = ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20181030.ClassificationDataDimensionType;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20181030
{
    /// <summary>
    /// Neither override uses the service argument, because no field here needs a nested
    /// translation.
    /// </summary>
    public class NhClassificationDataDimensionTranslator: EntityMapperTranslator<NhClassificationDataDimension, SmartCheckClassificationDataDimensionType>
    {
		protected override SmartCheckClassificationDataDimensionType BusinessToService(
			IEntityTranslatorService service,
			NhClassificationDataDimension value)
		{
		    try
		    {
                // A Guid's default ToString gives lowercase hexadecimal with hyphens, and
                // ToUpperInvariant turns only the letters a to f into uppercase, so the service
                // receives the same value in uppercase.
                return new SmartCheckClassificationDataDimensionType
                {
                    UpperBorder = value.UpperBorder,
                    LowerBorder = value.LowerBorder,
                    NumClasses = value.NumClasses,
                    UnitString = value.UnitString,
                    UnitUuid = value.UnitUuid.ToString().ToUpperInvariant()
                };
		    }
            catch (Exception e)
            {
                throw new CommunicationTranslatorException(String.Format("Cannot translate {0}", typeof(NhClassificationDataDimension)),e);
            }
        }

        protected override NhClassificationDataDimension ServiceToBusiness(
			IEntityTranslatorService service,
			SmartCheckClassificationDataDimensionType value)
		{
		    try
		    {
                // new Guid(string) reads hexadecimal digits regardless of case, so the uppercase
                // form written above parses back. A null or malformed UnitUuid throws, and the
                // catch below wraps that exception.
                return new NhClassificationDataDimension
                {
                    UpperBorder =  value.UpperBorder,
                    LowerBorder = value.LowerBorder,
                    NumClasses = value.NumClasses,
                    UnitString = value.UnitString,
                    UnitUuid = new Guid(value.UnitUuid)
                };
		        
		    }
		    catch (Exception exc)
		    {
                throw new CommunicationTranslatorException(String.Format("Cannot translate {0}", typeof(SmartCheckClassificationDataDimensionType)),exc);
            }
        }
    }
}
