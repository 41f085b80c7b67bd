namespace BillServiceClient.Enums
{
    /// <summary>
    /// The services that suggestions are asked for; the same kinds as ReserveTypeGrpc.
    /// </summary>
    public enum Services
    {
        Flight,
        Bus,
        Train,
        CarRental,
        Ship,
        Hotel
    }
}
