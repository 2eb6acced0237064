/*
 * Compares the vtable layout of the EnvDTE.ProjectItems interface embedded in
 * LANNORIO.Testing.Library.VSDevTools.dll with the layout in Microsoft.VisualStudio.Interop.dll,
 * reading both files through System.Reflection.Metadata.
 */
namespace LANNORIO.Tests
{
    using System;
    using System.Collections.Generic;
    using System.IO;
    using System.Linq;
    using System.Reflection.Metadata;
    using System.Reflection.PortableExecutable;
    using Xunit;

    public class InteropTests
    {
        [Fact]
        public void EmbeddedProjectItemsCallsTheSameComSlotsAsEnvDte()
        {
            Dictionary<string, int> embedded = Slots("LANNORIO.Testing.Library.VSDevTools.dll");
            Dictionary<string, int> envDte = Slots("Microsoft.VisualStudio.Interop.dll");
            Assert.Equal(3, embedded.Count);
            foreach (KeyValuePair<string, int> method in embedded)
            {
                // Each embedded method must sit at the same slot as in the full interface, and a
                // name that the full interface lacks throws KeyNotFoundException.
                Assert.Equal(envDte[method.Key], method.Value);
            }
        }

        // A method's vtable slot, after IDispatch's, as the runtime lays out a ComImport interface:
        // in metadata order, a _VtblGap<n>_<count> placeholder standing for count slots.
        private static Dictionary<string, int> Slots(string assembly)
        {
            using PEReader pe = new PEReader(File.OpenRead(Path.Combine(AppContext.BaseDirectory, assembly)));
            MetadataReader md = pe.GetMetadataReader();
            TypeDefinition type = md.TypeDefinitions.Select(md.GetTypeDefinition)
                .Single(t => md.GetString(t.Namespace) == "EnvDTE" && md.GetString(t.Name) == "ProjectItems");
            Dictionary<string, int> slots = new Dictionary<string, int>();
            int slot = 0;
            foreach (string name in type.GetMethods().Select(m => md.GetString(md.GetMethodDefinition(m).Name)))
            {
                // The count follows the second underscore. For example, the methods _VtblGap1_4,
                // Item, _VtblGap2_2 and Count give Item slot 4 and Count slot 7.
                if (name.StartsWith("_VtblGap")) slot += int.Parse(name.Substring(name.IndexOf('_', 1) + 1));
                else slots[name] = slot++;
            }
            return slots;
        }
    }
}
