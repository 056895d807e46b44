/*
 * Holds a name and an alias, each wrapped in a CString; the one-argument constructor reuses the
 * name as the alias, and ToString gives the name.
 */
namespace MELNEMEX.CodeGenerator.DatabaseModel.Schema
{
	public class NameElement
	{
		private CString name;

		private CString alias;

		public CString Name
		{
			get
			{
				return name;
			}
			set
			{
				this.name = value;
			}
		}

		public CString Alias
		{
			get
			{
				return alias;
			}
			set
			{
				this.alias = value;
			}
		}

		public NameElement(string name)
            : this(name, name)
		{
		}

        public NameElement(string name, string alias)
        {
            this.Name = new CString(name);
            this.Alias = new CString(alias);
        }

		public override string ToString()
		{
			// Throws if Name was set to null.
			return Name.ToString();
		}
	}
}
