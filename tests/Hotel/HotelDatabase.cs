using System;
using System.IO;
using MELNEMEX.Hotel.DALSQLite;

namespace Enterprise.Tests.Hotel
{
    /// <summary>The Hotel tests' database: a new file, made fresh from Hotel.sql on first use.</summary>
    internal static class HotelDatabase
    {
        public static void Fresh()
        {
            string file = Path.Combine(Path.GetTempPath(), "hotel-test-" + Guid.NewGuid().ToString("N") + ".db");
            HotelDb.ConnectionString = "Data Source=" + file;
        }
    }
}
