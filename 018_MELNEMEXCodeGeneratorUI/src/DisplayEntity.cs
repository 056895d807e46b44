/*
 * Holds three public strings that stay null after the parameterless constructor.
 */
namespace MELNEMEX.CodeGenerator.UI
{
    public class  DisplayEntity
    {
        public string type;
        public string database;
        public string leaf;

        public DisplayEntity()
        {
        }

    

        /// <summary>
        /// Stores each argument as given, without checking it, so null or empty values pass
        /// through.
        /// </summary>
        public DisplayEntity(string type,string database,string leaf)
        {
            this.type = type;
            this.database = database;
            this.leaf = leaf;
        }


    }
}
