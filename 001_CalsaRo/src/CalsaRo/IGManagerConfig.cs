/*
 * Holds the JSON file names and data folder, and prints its public fields through reflection.
 */
namespace CalsaRo
{
    class IGManagerConfig
    {
        public string SchemeJsonFileName = "schemes.json";
        public string TypeListFileName = "type_list.json";
        public string DataFilePath = "Data";

        public override string ToString()
        {
            return IGUtil.ToStringByReflection(this);
        }
    }

}
