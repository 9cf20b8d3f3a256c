namespace hurra
{
    /// <summary>
    /// A kijelölésekhez böngéző enumeráció
    /// </summary>
    public enum enumCheckBoxKijelölésTípusok
    {
        /// <summary>
        /// az összes kijelölőt bekapcsolja
        /// </summary>
        MindentKijelöl,
        /// <summary>
        /// kikapcsolja az összes kijelölőt
        /// </summary>
        MindenKijelöléstTöröl,
        /// <summary>
        /// a kijelölő bekapcsolt állapotban lesz inverzre
        /// </summary>
        KijelöléstMegfordít
    }
}
