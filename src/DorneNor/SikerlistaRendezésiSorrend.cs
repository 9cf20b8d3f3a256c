namespace DorneNor
{
    /// <summary>
    /// A Sikerlistán való megjelenítésből a sorok sorrendjének lekérdezése
    /// </summary>
    public enum SikerlistaRendezésiSorrend
    {
        /// <summary>
        /// Tells whether higher or lower scores rank first.
        /// </summary>
        ANagyobbAJobb=0,
        AKisebbAJobb
    }
}
