using System.Collections;
using System.Reflection;
using System.Runtime.InteropServices;

namespace EnvDTE
{
    // Summary:
    //     Contains the items of a project.
    [Guid("8E2F1269-185E-43C7-8899-950AD2769CCF")]
    [TypeIdentifier()]
    [DefaultMember("Item")]
    [ComImport()]
    public interface ProjectItems : IEnumerable
    {
        /// <summary>
        /// Reserves three vtable slots so GetEnumerator lands at the native slot offset; the
        /// runtime reads the count from the suffix. Removing or reordering gap members shifts every
        /// later call onto the wrong COM method.
        /// </summary>
        void _VtblGap1_3();

        // Summary:
        //     Gets an enumerator for this enumerator object.
        //
        // Returns:
        //     An enumerator that supports a simple iteration over a collection.
        [DispId(-4)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        new IEnumerator GetEnumerator();

        /// <summary>
        /// Reserves two slots so AddFromFile keeps its native position.
        /// </summary>
        void _VtblGap2_2();

        // Summary:
        //     Adds a project item to the project from a file.
        //
        // Parameters:
        //   FileName:
        //     The file name of the item.
        //
        // Returns:
        //     The ProjectItem interface representing the new project item.
        [DispId(202)]
        [return: MarshalAs(UnmanagedType.Interface)]
        ProjectItem AddFromFile([In, MarshalAs(UnmanagedType.BStr)] string FileName);

        /// <summary>
        /// Reserves three slots before AddFolder for the same offset reason.
        /// </summary>
        void _VtblGap3_3();
        //
        // Summary:
        //     Adds a ProjectItem that is a folder.
        //
        // Parameters:
        //   Name:
        //     [in] The name of the folder to create.
        //
        //   Kind:
        //     Optional. The kind of item to create. Default is "{6BB5F8EF-4483-11D3-8BCF-00C04F8EC28C}".
        //
        // Returns:
        //     An object reference to the new, local folder ProjectItem object.
        [DispId(206)]
        [return: MarshalAs(UnmanagedType.Interface)]
        ProjectItem AddFolder([MarshalAs(UnmanagedType.BStr)] string Name, [MarshalAs(UnmanagedType.BStr)] string Kind = "{6BB5F8EF-4483-11D3-8BCF-00C04F8EC28C}");
    }
}
