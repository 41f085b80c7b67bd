/*
 * A traveller on a bill. It is read from responses and is also sent inside a new bill; every field
 * except Id and Male may be null, BirthDay included.
 */
using System;

namespace BillServiceClient.Responses
{
    public class PersonResponse
    {
        public int Id { get; set; }
        public string? FirstName { get; set; }
        public string? LastName { get; set; }
        public DateTime? BirthDay { get; set; }
        public string? PaxType { get; set; }
        public string? NationalCode { get; set; }
        public string? PassportNumber { get; set; }
        public bool Male { get; set; }
        public string? Nationality { get; set; }
    }
}
