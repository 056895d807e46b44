using System;

namespace MELNEMEX.CodeGenerator.TemplateAdapter
{
	/// <summary>
	/// Describes one generated project: its type, name, a GUID and a package value.
	/// </summary>
	public class Project
	{
		#region Fields
		private string _type;
		private string _guid;
		private string _name;
		private string _package;
		#endregion

		#region Constructors
		/// <summary>
		/// Initializes a new instance of the <see cref="T:Project">Project</see> class.
		/// </summary>
		public Project(string type, string name)
		{
			this._type = type;
			this._name = name;
			// A new GUID is made for each instance. The "D" format gives 32 hex digits in
			// hyphenated groups of 8-4-4-4-12, with no braces, so two projects built from the same
			// arguments still differ.
			this._guid = System.Guid.NewGuid().ToString("D");
			// Every project starts with the MSBuild project XML namespace. The setter can replace
			// it.
			this._package = "http://schemas.microsoft.com/developer/msbuild/2003";
		}
		#endregion

		#region Public Properties
		/// <summary>
		/// Gets or sets the guid.
		/// </summary>
		public string Guid
		{
			get { return this._guid; }
			set { this._guid = value; }
		}

		/// <summary>
		/// Gets or sets the name.
		/// </summary>
		public string Name
		{
			get { return this._name; }
			set { this._name = value; }
		}

		/// <summary>
		/// Gets or sets the type.
		/// </summary>
		public string Type
		{
			get { return this._type; }
			set { this._type = value; }
		}

		/// <summary>
		/// Gets or sets the package.
		/// </summary>
		public string Package
        {
            get { return this._package; }
            set { this._package = value; }
        }
		#endregion
	}
}
