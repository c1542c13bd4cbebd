/*
 * Loads the program assembly and drives SpcUploadModifiedStockCommand's private static
 * CreateConnectorData and its private instance AssignCrossReferences through reflection. A parent
 * is given two variations, but only the parent and one variation go into the batch. The batch is
 * turned into proxies, and AssignCrossReferences must run on them before the assertions read
 * Parent and VariationList. The test expects the in-batch variation's proxy to point at the
 * parent's proxy, and the parent proxy's list to hold that proxy alone.
 */
using System;
using System.Collections;
using System.IO;
using System.Reflection;
using Xunit;

namespace ElviZa.Tests.Sync
{
    /// <summary>
    /// Selling-platform connector synchronizer: SpcUploadModifiedStockCommand (ElviZa, loaded by path)
    /// links the connector's stock proxies before the upload: a variation's proxy gets its parent's, a
    /// parent's variation list holds only the variations of the same batch.
    /// </summary>
    public class SpcStockTests
    {
        [Fact]
        public void VariationsAreLinkedWithinTheBatch()
        {
            string dll = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "ElviZa.dll");
            // Takes ElviZa.dll when it exists and otherwise the same name with .exe, so the test
            // works whether the program is built as a library or an executable.
            Assembly program = Assembly.LoadFrom(File.Exists(dll) ? dll : Path.ChangeExtension(dll, ".exe"));
            Type commandType = program.GetType("ElviZa.Helpers.Synchronizers.SellingPlatformConnectorSynchronizer.SpcUploadModifiedStockCommand", true);
            Type dataType = program.GetType("ElviZa.Helpers.Synchronizers.Commands.UploadItemCommandData", true);
            Type stockDataType = program.GetType("ElviZa.Helpers.Synchronizers.Commands.IUploadItemStockCommandData", true);
            // The closed List<UploadItemCommandData> has to be built at runtime because the
            // element type is only known through reflection.
            Type dataListType = typeof(System.Collections.Generic.List<>).MakeGenericType(dataType);

            // Passing true lets Activator use a non-public parameterless constructor as well.
            object parent = Activator.CreateInstance(dataType, true);
            object inBatch = Activator.CreateInstance(dataType, true);
            // Listed in the parent's VariationList but never added to the batch, and given no
            // IsVariation or Parent; it is the one the parent proxy's list must leave out.
            object notInBatch = Activator.CreateInstance(dataType, true);
            IList variations = (IList)Activator.CreateInstance(dataListType);
            variations.Add(inBatch);
            variations.Add(notInBatch);
            dataType.GetProperty("VariationList").SetValue(parent, variations);
            dataType.GetProperty("IsVariation").SetValue(inBatch, true);
            dataType.GetProperty("Parent").SetValue(inBatch, parent);

            IList batch = (IList)Activator.CreateInstance(typeof(System.Collections.Generic.List<>).MakeGenericType(stockDataType));
            batch.Add(parent);
            batch.Add(inBatch);

            // The one-element array passes a single null constructor argument; passing null itself
            // would ask for the parameterless constructor instead.
            object command = Activator.CreateInstance(commandType, new object[] { null });
            IList proxies = (IList)commandType.GetMethod("CreateConnectorData", BindingFlags.Static | BindingFlags.NonPublic).Invoke(null, new object[] { batch });
            commandType.GetMethod("AssignCrossReferences", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(command, new object[] { proxies });

            Type proxyType = proxies[0].GetType();
            // The assertions rely on the proxies coming back in batch order. Same checks identity,
            // so Parent must be the very proxy made for the parent, not the original data object.
            Assert.Same(proxies[0], proxyType.GetProperty("Parent").GetValue(proxies[1]));
            IList parentVariations = (IList)proxyType.GetProperty("VariationList").GetValue(proxies[0]);
            Assert.Single(parentVariations);
            Assert.Same(proxies[1], parentVariations[0]);
        }
    }
}
