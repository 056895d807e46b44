using System;

namespace MELNEMEX.CodeGenerator.TemplateAdapter
{
	/// <summary>
	/// Describes one file inside a generated project by its type and name. Both values are stored
	/// exactly as passed in.
	/// </summary>
	public class ProjectFile
	{
		#region Fields
		private string _type;
		private string _name;
		#endregion

		#region Constructors
		/// <summary>
		/// Initializes a new instance of the <see cref="T:ProjectFile">ProjectFile</see> class.
		/// </summary>
		public ProjectFile(string type, string name)
		{
			this._type = type;
			this._name = name;
		}
		#endregion

		#region Public Properties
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
		#endregion
	}
}
