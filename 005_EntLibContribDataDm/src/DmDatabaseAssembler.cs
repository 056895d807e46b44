namespace EntLibContrib.Data.Dm {
	using System;
	using Microsoft.Practices.EnterpriseLibrary.Data;
	using Microsoft.Practices.EnterpriseLibrary.Data.Configuration;
	using Microsoft.Practices.EnterpriseLibrary.Common.Configuration;
	using System.Configuration;


    /// <summary>
    /// Assembler that handles the creation of <see cref="DmDatabase"/> objects.
    /// </summary>
    public class DmDatabaseAssembler : IDatabaseAssembler
    {
        /// <summary>
        /// Creates a <see cref="DmDatabase"/>  object based upon
        /// <paramref name="name"/> and <paramref name="connectionStringSettings"/>.
        /// </summary>
        /// <remarks>
        /// Provider name is ignored in this assembler.
        /// </remarks>
        /// <param name="name">The name to use for the database object.</param>
        /// <param name="connectionStringSettings">The connection string settings.</param>
        ///	<param name="configurationSource">The source for the configuration.</param>
        /// <returns>A database object.</returns>
        public Database Assemble(string name, ConnectionStringSettings connectionStringSettings, IConfigurationSource configurationSource)
        {
            // Only the connection string is read from the settings; the name, provider name and
            // configuration source are not used, so every database built here is a DmDatabase. A
            // null connectionStringSettings makes this line throw NullReferenceException before
            // any database object exists.
            return new DmDatabase(connectionStringSettings.ConnectionString);
        }
    }
    
    /// <summary>
    /// 异常类
    /// </summary>
    public class ConnectionException : SystemException {
    }

}
