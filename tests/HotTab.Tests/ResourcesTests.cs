using System.ComponentModel;
using System.Reflection;
using Xunit;

namespace HotTab.Tests
{
    public class ResourcesTests
    {
        [Fact]
        public void EveryNamedPictureLoadsAndTheMainWindowHasTheTitleTheCodeFinds()
        {
            var resources = typeof(FormMain).Assembly.GetType("HotTab.Properties.Resources");
            foreach (var p in resources.GetProperties(BindingFlags.Static | BindingFlags.NonPublic))
                if (p.Name != "ResourceManager" && p.Name != "Culture")
                    Assert.IsAssignableFrom(p.PropertyType, p.GetValue(null));
            Assert.Equal("HotTab", new ComponentResourceManager(typeof(FormMain)).GetString("$this.Text"));
        }
    }
}
