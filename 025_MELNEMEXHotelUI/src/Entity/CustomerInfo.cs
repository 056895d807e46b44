using System;
using System.Collections.Generic;

namespace MELNEMEX.Hotel.Entity
{
    [Serializable]
    public class CustomerInfo
    {
        public int ID { get; set; }
        public string Name { get; set; }
        public string Sex { get; set; }
        public string CustomerType { get; set; }
        public string IDCarType { get; set; }
        public string IDNumber { get; set; }
        public string Telephone { get; set; }
        public string Address { get; set; }
        public string CompanyName { get; set; }
        public string Nation { get; set; }
        public string Source { get; set; }
        public DateTime RegistrationDate { get; set; }
        public string Note { get; set; }
    }
}
