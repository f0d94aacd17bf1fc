using System;

using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.Template;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20150930;



namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20150930.Templates
{
    /// <summary>
    /// Maps a repetition given as a list of values by copying Value in both directions.
    /// </summary>
    public class NhTemplateRepetitionValuesTranslator : EntityMapperTranslator<NhTemplateRepetitionValues, TemplateRepetitionValuesType>
    {
        #region BaseEntityMapperTranslator

        /// <summary>Method to convert a business entity with all its necessaries properties to a WCF service entity.</summary>
        /// <param name="service">The translator service to decode sub entities.</param>
        /// <param name="value">The business entity that will be converted.</param>
        /// <returns>Returns the WCF service entity.</returns>
        protected override TemplateRepetitionValuesType BusinessToService(IEntityTranslatorService service, NhTemplateRepetitionValues value)
        {
            try
            {
                // Value is assigned as is, so whether the list is shared or copied depends on the
                // property types, which are not shown here.
                return new TemplateRepetitionValuesType
                {
                    Value = value.Value,
                };
            }
            catch (Exception ex)
            {
                // A null value throws inside the try and surfaces only as this wrapped translation
                // error.
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(NhTemplateRepetitionValues)), ex);
            }
        }

        /// <summary>Method to convert an service entity with all its necessaries properties to a business entity.</summary>
        /// <param name="service">The translator service to decode sub entities.</param>
        /// <param name="value">The service entity that will be converted.</param>
        /// <returns>Returns the business entity.</returns>
        protected override NhTemplateRepetitionValues ServiceToBusiness(IEntityTranslatorService service, TemplateRepetitionValuesType value)
        {
            try
            {
                return new NhTemplateRepetitionValues
                {
                    Value = value.Value,
                };
            }
            catch (Exception ex)
            {
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(TemplateRepetitionValuesType)), ex);
            }
        }

        #endregion
    }
}
