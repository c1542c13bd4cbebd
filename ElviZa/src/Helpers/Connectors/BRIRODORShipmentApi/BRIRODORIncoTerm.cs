namespace ElviZa.Helpers.Connectors.BRIRODORShipmentApi
{
    /// <summary>
    /// Incoterm of a BRIRODOR shipment; the settings and the client carry it and send its integer
    /// value. The code names none of its values.
    /// </summary>
    public enum BRIRODORIncoTerm
    {
    }
}
