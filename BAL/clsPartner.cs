/*
 * Holds one partner's details and inserts them as a Partner row, where each public property fills
 * the column named the same.
 */
namespace BAL
{
    public class clsPartner
    {
        public int PartnerTypeId { get; set; }
        public string PartnerName { get; set; }
        public string LogoPath { get; set; }
        public string PointOfContact { get; set; }
        public string Email { get; set; }
        public string Phone { get; set; }
        public string Location { get; set; }
        public int CreatedBy { get; set; }

        public void Add(clsPartner objPartner)
        {
            clsDB.Insert("Partner", objPartner);
        }
    }
}
