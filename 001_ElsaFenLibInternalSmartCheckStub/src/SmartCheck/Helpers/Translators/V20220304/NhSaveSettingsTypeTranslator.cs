/*
 * Converts a single save rule between business and service form. A rule is a choice-style pair: an
 * Item and an ItemElementName tag. The tag decides how Item is handled. For Time the item is a
 * repetition and is translated through service.Translate; for the other accepted tags it is
 * assigned unchanged. In both accepted branches, the tag itself is converted between the two enum
 * types by service.Translate. An unmatched tag throws, and the surrounding catch wraps that
 * exception again.
 */
using System;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using C_SmartCheck = ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20220304;
using B = ElsaFen.LibInternal.NhBusinessEntities;
using E = ElsaFen.LibInternal.Basics.Enumerations;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20220304
{
	public class NhSaveSettingsTypeTranslator : EntityMapperTranslator<B.BusinessEntities.Details.NhSaveSettingsType, C_SmartCheck.SaveSettingsType> {
		protected override C_SmartCheck.SaveSettingsType BusinessToService(IEntityTranslatorService service, B.BusinessEntities.Details.NhSaveSettingsType value) {
			try {
				// For Time, Item holds a repetition, so it is translated to RepetitionType rather
				// than assigned.
				if(value.ItemElementName == E.SaveSettingsChoice.Time)
				{
					return new C_SmartCheck.SaveSettingsType
					{
						Item = service.Translate<C_SmartCheck.RepetitionType>(value.Item),
						ItemElementName = service.Translate<C_SmartCheck.ItemChoiceType2>(value.ItemElementName)
					};
				}
				// For AlwaysSave and DoNotSave, Item is not translated and passes through
				// untouched.
				if(((value.ItemElementName == E.SaveSettingsChoice.AlwaysSave) || (value.ItemElementName == E.SaveSettingsChoice.DoNotSave)))
				{
					return new C_SmartCheck.SaveSettingsType
					{
						Item = value.Item,
						ItemElementName = service.Translate<C_SmartCheck.ItemChoiceType2>(value.ItemElementName)
					};
				}
				// This exception is raised inside the try block. The caller therefore sees a
				// "Cannot translate" exception whose inner exception carries this "No choice"
				// message.
				throw new CommunicationTranslatorException(string.Format("No choice for translator: {0}", typeof(B.BusinessEntities.Details.NhSaveSettingsType)));
			} catch(Exception ex) {
				throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(B.BusinessEntities.Details.NhSaveSettingsType)), ex);
			}
		}

		protected override B.BusinessEntities.Details.NhSaveSettingsType ServiceToBusiness(IEntityTranslatorService service, C_SmartCheck.SaveSettingsType value) {
			try {
				// The service-to-business branches follow the business-to-service ones. For Time,
				// Item is translated to NhRepetition.
				if(value.ItemElementName == C_SmartCheck.ItemChoiceType2.Time)
				{
					return new B.BusinessEntities.Details.NhSaveSettingsType
					{
						Item = service.Translate<B.BusinessEntities.Details.NhRepetition>(value.Item),
						ItemElementName = service.Translate<E.SaveSettingsChoice>(value.ItemElementName)
					};
				}
				// This branch accepts DoNotSave, or any tag whose numeric value is 0. The zero
				// test compares the tag as an int, not by an enum member name.
				if(((value.ItemElementName == C_SmartCheck.ItemChoiceType2.DoNotSave) || (((int)(value.ItemElementName)) == 0)))
				{
					return new B.BusinessEntities.Details.NhSaveSettingsType
					{
						Item = value.Item,
						ItemElementName = service.Translate<E.SaveSettingsChoice>(value.ItemElementName)
					};
				}
				// Any other tag lands here and, as in the other direction, is wrapped again by the
				// catch.
				throw new CommunicationTranslatorException(string.Format("No choice for translator: {0}", typeof(C_SmartCheck.SaveSettingsType)));
			} catch(Exception ex) {
				throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(C_SmartCheck.SaveSettingsType)), ex);
			}
		}
	}
}
