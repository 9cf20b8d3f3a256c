namespace hurra
{
    /// <summary>
    /// az abc különböző típusait adja meg
    /// </summary>
    public enum ABCTípusok
    {
        /// <summary>
        /// hagyományos abc
        /// </summary>
        Teljes,
        /// <summary>
        /// a betűk karcsúbb változatát használja
        /// </summary>
        Szűkített,
        /// <summary>
        /// számokból állítja össze az abc-t
        /// </summary>
        Egyjegyű
    }
}
