using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Threading;
using MELNEMEX.CodeGenerator.DatabaseModel;
using MELNEMEX.CodeGenerator.DatabaseModel.Schema;
using MELNEMEX.CodeGenerator.TemplateAdapter;
using MELNEMEX.CodeGenerator.UI;
using Xunit;

namespace Enterprise.Tests.CodeGenerator
{
    /// <summary>
    /// A local MariaDB server (Debian's mariadb-server) on a loopback port, with one sample schema, for the test's run.
    /// </summary>
    public sealed class MariaDbServer : IDisposable
    {
        public const int Port = 13317;
        private readonly string dir = Path.Combine(Path.GetTempPath(), "codegen-mariadb-" + Guid.NewGuid().ToString("N"));
        private readonly Process server;

        public MariaDbServer()
        {
            Run("mariadb-install-db", string.Format("--datadir={0}/data --user=root --auth-root-authentication-method=normal", dir));
            server = Process.Start(new ProcessStartInfo("/usr/sbin/mariadbd", string.Format(
                "--datadir={0}/data --port={1} --bind-address=127.0.0.1 --socket={0}/sock --user=root --skip-grant-tables --pid-file={0}/pid", dir, Port))
            { UseShellExecute = false, RedirectStandardError = true, RedirectStandardOutput = true });
            for (int i = 0; i < 60; i++)
            {
                Thread.Sleep(500);
                if (Run("mariadb", "-h127.0.0.1 -P" + Port + " -uroot -e \"CREATE DATABASE IF NOT EXISTS shop; CREATE TABLE IF NOT EXISTS shop.Customer (ID INT PRIMARY KEY AUTO_INCREMENT, Name VARCHAR(50) NOT NULL, Birthday DATETIME)\"", false) == 0)
                    return;
            }
            throw new InvalidOperationException("MariaDB did not start");
        }

        private static int Run(string file, string arguments, bool check = true)
        {
            using (Process process = Process.Start(new ProcessStartInfo(file, arguments) { UseShellExecute = false, RedirectStandardOutput = true, RedirectStandardError = true }))
            {
                process.StandardOutput.ReadToEnd();
                process.StandardError.ReadToEnd();
                process.WaitForExit();
                if (check && process.ExitCode != 0)
                    throw new InvalidOperationException(file + " failed");
                return process.ExitCode;
            }
        }

        public void Dispose()
        {
            try { server.Kill(); server.WaitForExit(10000); } catch (InvalidOperationException) { }
            try { Directory.Delete(dir, true); } catch (IOException) { }
        }
    }

    public class MySqlTests : IClassFixture<MariaDbServer>
    {
        [Fact]
        public void RegisteredMySqlDatabaseListsItsTablesAndColumns()
        {
            DatabaseConfig.Save(new DatabaseSetting[0]);
            DatabaseConfig.Add(new DatabaseSetting("Shop", "DatabaseAssembly", DbTypes.MYSQL,
                "Data Source=127.0.0.1;Port=" + MariaDbServer.Port + ";User ID=root;Password=;Charset=utf8"));
            MainSetting setting = new MainSetting { DatabaseType = "Shop", RootNameSpace = "Demo", OutputDir = Path.GetTempPath(), NoPrefixOfTableName = "" };
            setting.Save();

            GlobalControl gc = new GlobalControl();
            gc.RefreshDatabase();
            DatabaseInfo shop = gc.GetDatabase("shop");

            Assert.NotNull(shop);
            TableInfo customer = shop.TableList["Customer"];
            Assert.Equal(new[] { "ID", "Name", "Birthday" }, customer.ColumnList.Values.OrderBy(c => c.Ordinal).Select(c => c.Name.Name.ToString()).ToArray());
            Assert.True(customer.ColumnList["ID"].IsPrimaryKey);
        }
    }
}
