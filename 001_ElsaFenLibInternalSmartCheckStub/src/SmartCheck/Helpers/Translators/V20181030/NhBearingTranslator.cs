/*
 * Converts bearing records in both directions between the business entity NhBearing and the API
 * type BearingCacheType. BusinessToService turns Guids into strings and splits each nullable date
 * into a value plus a Specified flag. ServiceToBusiness undoes both steps, parsing strings back
 * into Guids and rebuilding nulls from the flags. In each direction, any exception raised while
 * mapping is rethrown as a CommunicationTranslatorException that names the source type and keeps
 * the original exception as its inner exception.
 */
using System;

using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Base;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20181030;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20181030
{
    /// <summary>
    /// This helper translates objects of the type NhBearing.
    /// </summary>
    public class NhBearingTranslator
        : EntityMapperTranslator<NhBearing,
                                 BearingCacheType>
    {
        /// <summary>
        /// Converts a business class into the api class.
        /// </summary>
        /// <param name="service">
        /// The subordinate translators.
        /// </param>
        /// <param name="value">
        /// The business object.
        /// </param>
        /// <returns>
        /// The api object.
        /// </returns>
        protected override BearingCacheType BusinessToService(IEntityTranslatorService service, NhBearing value)
        {
            // Any failure in the body, such as a failed cast to a base entity type or a bad
            // property access, is caught below and wrapped.
            try
            {
                // Only Active is set in the initializer; every other field is assigned one at a
                // time below.
                var return001 = new BearingCacheType()
                {
                    Active = value.Active
                };


                // The cast reaches BaseUuid through NhBaseUuidEntity, so an NhBearing that is not
                // that type fails here with an InvalidCastException, which is then wrapped.
                return001
                    .BaseUuid = ((NhBaseUuidEntity) value).BaseUuid.ToString();


                // A null ChangeDate becomes default(DateTime), and the flag on the next line is
                // the only record that no value existed.
                return001
                    .ChangeDate = value.ChangeDate.GetValueOrDefault();
                // ServiceToBusiness reads this flag, not the date, to decide between a real date
                // and null.
                return001
                    .ChangeDateSpecified = value.ChangeDate.HasValue;
                // The explicit null check keeps a missing user as null: calling ToString on an
                // empty Guid? returns an empty string, which new Guid would reject when reading it
                // back.
                return001
                    .ChangeUser = value.ChangeUser == null ? null : value.ChangeUser.ToString();
                return001
                    .CreateDate = value.CreateDate.GetValueOrDefault();
                return001
                    .CreateDateSpecified = value.CreateDate.HasValue;
                return001
                    .CreateUser = value.CreateUser == null ? null : value.CreateUser.ToString();


                // Same cast pattern as BaseUuid, this time through NhCurrentUuidEntity.
                return001
                    .CurrentUuid = ((NhCurrentUuidEntity) value).CurrentUuid.ToString();


                // The explicit conversion to Single means that any value held with more precision
                // than a float comes back rounded after a round trip through ServiceToBusiness.
                return001
                    .BallSpinFrequency = (Single) value.BallSpinFrequency;
                return001
                    .Comment = value.Comment;
                return001
                    .FundamentalTrainFrequency = (Single) value.FundamentalTrainFrequency;
                return001
                    .InnerRaceFrequency = (Single) value.InnerRaceFrequency;
                // A null manufacturer Guid stays null instead of becoming an empty string; a set
                // one becomes its hyphenated text form.
                return001
                    .Manufacturer = 
                        value.BearingManufacturerGuid == null 
                        ? null 
                        : value.BearingManufacturerGuid.ToString();
                return001
                    .Name = value.Name;
                return001
                    .OuterRaceFrequency = (Single) value.OuterRaceFrequency;
                return001
                    .ReadOnly = value.ReadOnly;


                // All fields are set by this point; only the flat fields are copied, and nothing
                // is passed through the service parameter.
                return return001;
            }
            catch (Exception e)
            {
                // The message names the business type, and e is kept as the inner exception so the
                // real cause is not lost.
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(NhBearing)), e);
            }
        }

        /// <summary>
        /// Converts an api class into the business class.
        /// </summary>
        /// <param name="service">
        /// The subordinate translators.
        /// </param>
        /// <param name="value">
        /// The api object.
        /// </param>
        /// <returns>
        /// The api object.
        /// </returns>
        protected override NhBearing ServiceToBusiness(IEntityTranslatorService service, BearingCacheType value)
        {
            // A malformed Guid string in any field throws a FormatException, which is caught and
            // wrapped below.
            try
            {
                // Active is copied in the initializer, as in the other direction.
                var return001 = new NhBearing()
                {
                    Active = value.Active
                };


                ((NhBaseUuidEntity) return001)
                    .BaseUuid = new Guid(value.BaseUuid);


                // When ChangeDateSpecified is false the result is null, whatever ChangeDate holds;
                // for example, false with a real date still yields null.
                return001
                    .ChangeDate = 
                        value.ChangeDateSpecified 
                        ? new DateTime?(value.ChangeDate) 
                        : default(DateTime?);
                // A null string gives a null user, but an empty or malformed string is not treated
                // as null; it throws and the whole translation fails.
                return001
                    .ChangeUser = 
                        value.ChangeUser == null 
                        ? default(Guid?) 
                        : new Guid?(new Guid(value.ChangeUser));
                return001
                    .CreateDate = 
                        value.CreateDateSpecified 
                        ? new DateTime?(value.CreateDate) 
                        : default(DateTime?);
                return001
                    .CreateUser = 
                        value.CreateUser == null 
                        ? default(Guid?) 
                        : new Guid?(new Guid(value.CreateUser));


                ((NhCurrentUuidEntity) return001)
                    .CurrentUuid = new Guid(value.CurrentUuid);


                // The float from the API type is assigned directly to the business property.
                return001
                    .BallSpinFrequency = value.BallSpinFrequency;
                return001
                    .Comment = value.Comment;
                return001
                    .FundamentalTrainFrequency = value.FundamentalTrainFrequency;
                return001
                    .InnerRaceFrequency = value.InnerRaceFrequency;
                // Manufacturer maps back into BearingManufacturerGuid by the same null-or-parse
                // rule as the user fields.
                return001
                    .BearingManufacturerGuid = 
                        value.Manufacturer == null 
                        ? default(Guid?) 
                        : new Guid?(new Guid(value.Manufacturer));
                return001
                    .Name = value.Name;
                return001
                    .OuterRaceFrequency = value.OuterRaceFrequency;
                return001
                    .ReadOnly = value.ReadOnly;


                // Returns a new, detached NhBearing; the service parameter is never used in this
                // direction either.
                return return001;
            }
            catch (Exception e)
            {
                // The message names the API type, since that is the input that failed to
                // translate.
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(BearingCacheType)), e);
            }
        }
    }
}
