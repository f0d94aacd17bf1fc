namespace ElsaFen.LibInternal.Tools.EntityTranslator.Services
{
    internal enum ContainerType
    {
        /// <summary>
        /// NoContainer is the first member, so the default value of this enum means "not a
        /// container".
        /// </summary>
        NoContainer,
        MultiRankArray,     // [,]
        SingleRankArray,    // []
        GenericList         // of type List<> or lists derived from List
    }
}
