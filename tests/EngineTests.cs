/*
 * Calls Main with width 30, height 20 and path map.png, then reopens the saved file and checks
 * that it is 30 by 20.
 */
namespace Tests
{
    using Microsoft.VisualStudio.TestTools.UnitTesting;
    using SuperMap.IS.Engines;
    using System.Drawing;

    [TestClass]
    public class EngineTests
    {
        [TestMethod]
        public void MainSavesMapOfAskedSize()
        {
            Engine.Main(new string[] { "30", "20", "map.png" });
            Assert.AreEqual(new Size(30, 20), Image.FromFile("map.png").Size);
        }
    }
}
