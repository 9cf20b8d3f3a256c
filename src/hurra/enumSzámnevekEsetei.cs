namespace hurra
{
    /// <summary>
    /// Az összeadás/kivonás műveletére szolgáló elem
    /// </summary>
    public enum enumSzámnevekEsetei
    {
        /// <summary>
        /// alapalakban adja a nevet
        /// </summary>
        alapeset,
        /// <summary>
        /// például: alma -> alma*
        /// </summary>
        alapesetNévelővel,
        /// <summary>
        /// tárgyeset
        /// </summary>
        tárgyeset,
        /// <summary>
        /// tárgyeset névelővel
        /// </summary>
        tárgyesetNévelővel,
        /// <summary>
        /// határózó, például: alma-ból
        /// </summary>
        határozó,
        /// <summary>
        /// alma-d (az egyest)
        /// </summary>
        sorszámnév,
        /// <summary>
        /// például: alma-nál
        /// </summary>
        nálnél
    }
}
