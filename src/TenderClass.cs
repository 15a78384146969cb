/*
 * Holds a tender party's contact and tax details, plus a price factor and an id. Each new instance
 * gets a fresh TenderId.
 */
using System;

namespace TendersCall.Data
{
    public class TenderClass
    {
        public string Name { get; set; }
        public string Address { get; set; }
        public string City { get; set; }
        public string VATNumber { get; set; }
        public string TaxOffice { get; set; }
        public string Phone { get; set; }
        public string Fax { get; set; }
        public string Email { get; set; }
        public string Notes { get; set; }
        public Guid TenderId {get;set;}
        /// <summary>
        /// Starts at 1 unless set, including when absent from deserialized data.
        /// </summary>
        private decimal priceFactor=1;

        public decimal PriceFactor
        {
            get { return priceFactor; }
            set { priceFactor = value; }
        }

        public TenderClass()
        {
            TenderId = Guid.NewGuid();
        }
    }
}
