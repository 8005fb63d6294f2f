/*
 * Tests connection-string checks at the UI and business levels.
 */
using Dravidor.Business;
using Dravidor.Windows;
using Microsoft.VisualStudio.TestTools.UnitTesting;

[TestClass]
public class DatabaseUIHelperTest
{
    [TestMethod]
    public void TestConnectionString()
    {
        Assert.IsTrue(DatabaseUIHelper.TestConnectionString("Server=127.0.0.1", @"127.0.0.1\SQL/master", false));
        // An empty connection string cannot be opened, so the test expects
        // InvalidOperationException.
        Assert.ThrowsException<System.InvalidOperationException>(() => DatabaseHelper.TestConnectionString(""));
    }
}
