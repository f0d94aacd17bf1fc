namespace ElsaFen.LibInternal.Basics.Attributes
{
    /// <summary>
    /// The XML names of the business entities: one table per entity, and the names of the
    /// properties that all entities share.
    /// </summary>
    public static partial class NhBusinessEntitiesXmlNames
    {
        public const string CurrentUuid = "CurrentUuid";

        public const string BaseUuid = "BaseUuid";
    }
}
