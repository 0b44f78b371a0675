/*
 * Checks the auto-updater against two temporary folders, one standing for the installed program
 * and one for the server. The local UpdateList.xml's Url points at the server folder. CheckUpdate
 * compares the two file lists and returns a count, and DownloadFiles copies the newer files
 * across. The test then reads the local list back through XmlFiles to see which versions were
 * recorded.
 */
using System;
using System.IO;
using AutoUpdate;
using Xunit;

namespace BRITEZA.Tests
{
    public class UpdaterTests
    {
        /// <summary>
        /// Builds an UpdateList.xml document from an updater Url, an application Version and the
        /// inner File elements.
        /// </summary>
        private static string List(string url, string version, string files)
        {
            return "<?xml version=\"1.0\" encoding=\"utf-8\"?><AutoUpdater><Updater><Url>" + url + "</Url><LastUpdateTime>2026-01-01</LastUpdateTime></Updater>"
                + "<Application><EntryPoint>BRITEZA.exe</EntryPoint><Version>" + version + "</Version></Application><Files>" + files + "</Files></AutoUpdater>";
        }

        [Fact]
        public void UpdaterFetchesTheNewerFileAndRecordsItsVersion()
        {
            string root = Path.Combine(Path.GetTempPath(), "updater_" + Guid.NewGuid().ToString("N"));
            string program = Path.Combine(root, "program"), server = Path.Combine(root, "server");
            Directory.CreateDirectory(program);
            Directory.CreateDirectory(server);
            // a.dll: 1.0.10.0 is newer than 1.0.9.0 (as versions, not as text); b.dll: same version.
            File.WriteAllText(Path.Combine(program, "UpdateList.xml"), List(server, "1.0.0.0",
                "<File Ver=\"1.0.9.0\" Name=\"a.dll\" /><File Ver=\"1.0.0.0\" Name=\"b.dll\" />"));
            File.WriteAllText(Path.Combine(program, "a.dll"), "old a");
            File.WriteAllText(Path.Combine(program, "b.dll"), "old b");
            File.WriteAllText(Path.Combine(server, "UpdateList.xml"), List("", "1.1.0.0",
                "<File Ver=\"1.0.10.0\" Name=\"a.dll\" /><File Ver=\"1.0.0.0\" Name=\"b.dll\" />"));
            File.WriteAllText(Path.Combine(server, "a.dll"), "new a");
            File.WriteAllText(Path.Combine(server, "b.dll"), "new b");

            using (var form = new frm自动升级(new string[0]))
            {
                // Only a.dll differs in version, so one file is due; after the download the local
                // list matches the server's, so the count drops to 0.
                Assert.Equal(1, form.CheckUpdate(program));
                form.DownloadFiles();
                Assert.Equal(0, form.CheckUpdate(program));
            }

            Assert.Equal("new a", File.ReadAllText(Path.Combine(program, "a.dll")));
            // b.dll has the same version on both sides, so it is not copied and keeps its old
            // content.
            Assert.Equal("old b", File.ReadAllText(Path.Combine(program, "b.dll")));
            var local = new XmlFiles(Path.Combine(program, "UpdateList.xml"));
            Assert.Equal("1.0.10.0", local.FindNode("AutoUpdater/Files/File[@Name='a.dll']").Attributes["Ver"].Value);
            Assert.Equal("1.1.0.0", local.GetNodeValue("AutoUpdater/Application/Version"));
            Directory.Delete(root, true);
        }
    }
}
