namespace hurra
{
    /// <summary>
    /// kisebb/nagyobb (szám) válaszhatós opció
    /// </summary>
    public enum NégyzetesítésTípusok{ 
        /// <summary>
        /// kisebb szám
        /// </summary>
        Kisebbre,
        /// <summary>
        /// nagyobb szám
        /// </summary>
        Nagyobbra }
}
