/*
 * Read-only pairing of a display name with an id, a flag string and an edition value, all fixed by
 * the constructor. ToString returns only the name, so a list control holding these objects shows
 * the name while the other values stay reachable through the properties.
 */
namespace ProductActivationWizard
{
    class NameValueObject
    {
        private string _name;
        private string _id;
        private string _flag;
        private DotImageEdition _licenseEdition = DotImageEdition.None;

        public NameValueObject(string name, string id, string flag, DotImageEdition licenseEdition) 
        {
            _name = name;
            _id = id;
            _flag = flag;
            _licenseEdition = licenseEdition;
        }

        public DotImageEdition LicenseEdition
        {
            get { return _licenseEdition; }
        }
        public string Name
        {
            get { return _name; }
        }
        public string ID
        {
            get { return _id; }
        }
        public string Flag
        {
            get { return _flag; }
        }
        public override string ToString()
        {
            return _name;
        }
    }
}
