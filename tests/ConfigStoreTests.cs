/*
 * Tests ConfigStore's two JSON configs for save-and-load round trips, missing files, null values
 * and malformed files. The constructor moves the process's working directory into a new temp
 * folder and creates work\save there, and xUnit builds a new instance for each test, so each test
 * sees its own files. Because the working directory belongs to the whole process, the tests of
 * this class must not run at the same time.
 */
using System;
using System.IO;
using App;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Xunit;

namespace App.Tests
{
    /// <summary>
    /// ConfigStore works in work\save under the working directory, so each test gets a fresh one.
    /// Paths are named as the program names them; under Mono without MONO_IOMAP each is one file.
    /// </summary>
    public class ConfigStoreTests
    {
        public ConfigStoreTests()
        {
            string root = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString());
            Directory.CreateDirectory(root);
            Environment.CurrentDirectory = root;
            Directory.CreateDirectory(@"work\save");
        }


        [Fact]
        public void PrimaryConfigSurvivesSaveAndLoad()
        {
            ConfigStore.PrimaryConfig = new JObject { ["id"] = "seller", ["count"] = 3 };
            ConfigStore.SavePrimaryConfig();
            // Clearing the property before loading proves the values come back from the file and
            // not from memory.
            ConfigStore.PrimaryConfig = null;
            ConfigStore.LoadPrimaryConfig();
            Assert.Equal("seller", (string)ConfigStore.PrimaryConfig["id"]);
            Assert.Equal(3, (int)ConfigStore.PrimaryConfig["count"]);
        }

        [Fact]
        public void SecondaryConfigSurvivesSaveAndLoad()
        {
            ConfigStore.SecondaryConfig = new JObject { ["recent"] = new JArray("a", "b") };
            ConfigStore.SaveSecondaryConfig();
            ConfigStore.SecondaryConfig = null;
            ConfigStore.LoadSecondaryConfig();
            Assert.Equal(new[] { "a", "b" }, ConfigStore.SecondaryConfig["recent"].ToObject<string[]>());
        }

        [Fact]
        public void MissingFilesLoadAsEmptyObjectsAndAreCreated()
        {
            // Nothing was written first, so both files are absent; loading must give empty objects
            // and also write both files.
            ConfigStore.LoadPrimaryConfig();
            ConfigStore.LoadSecondaryConfig();
            Assert.Empty(ConfigStore.PrimaryConfig);
            Assert.Empty(ConfigStore.SecondaryConfig);
            Assert.Empty(JObject.Parse(File.ReadAllText(@"work\save\data.json")));
            Assert.Empty(JObject.Parse(File.ReadAllText(@"work\save\data_recent.json")));
        }

        [Fact]
        public void NullConfigsSaveAsEmptyObjects()
        {
            ConfigStore.PrimaryConfig = null;
            ConfigStore.SecondaryConfig = null;
            ConfigStore.SavePrimaryConfig();
            ConfigStore.SaveSecondaryConfig();
            // A null config must be saved as exactly the text {}, with no whitespace.
            Assert.Equal("{}", File.ReadAllText(@"work\save\data.json"));
            Assert.Equal("{}", File.ReadAllText(@"work\save\data_recent.json"));
        }

        [Fact]
        public void MalformedFilesThrowOnLoad()
        {
            File.WriteAllText(@"work\save\data.json", "{ broken");
            // An array is valid JSON but not an object, so the secondary load must still fail with
            // a JsonException.
            File.WriteAllText(@"work\save\data_recent.json", "[]");
            // ThrowsAny also accepts subclasses such as JsonReaderException.
            Assert.ThrowsAny<JsonException>(() => ConfigStore.LoadPrimaryConfig());
            Assert.ThrowsAny<JsonException>(() => ConfigStore.LoadSecondaryConfig());
        }
    }
}
