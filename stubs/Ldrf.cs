// Stand-in for Echelon's LonMark resource-file API (LCADRF32Lib). This is NOT Echelon's code: it reads the
// enumeration sets of the stand-in network file, which is the only resource file the stand-in catalog knows.
// The type-tree calls throw NotSupportedException: no screen of the plug-in reaches them.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace LCADRF32Lib
{
    internal static class Handles
    {
        internal static readonly Dictionary<int, string> Catalogs = new Dictionary<int, string>();
        internal static readonly Dictionary<int, ResourceFile> Files = new Dictionary<int, ResourceFile>();
        private static int _next;

        internal static int Next() => ++_next;
    }

    /// <summary>An open resource file: its enumeration sets ("enum|N|NAME=VALUE ...") and the selected set.</summary>
    internal class ResourceFile
    {
        internal readonly Dictionary<int, KeyValuePair<string, int>[]> EnumSets;
        internal KeyValuePair<string, int>[] Selected = new KeyValuePair<string, int>[0];

        internal ResourceFile(string path)
        {
            EnumSets = File.ReadAllLines(path).Select(l => l.Split('|')).Where(p => p[0] == "enum")
                .ToDictionary(p => int.Parse(p[1]), p => Echelon.LNS.Interop.LcaSystem.EnumMembers(p[2]));
        }

        internal static ResourceFile Get(int id) => Handles.Files.TryGetValue(id, out var file) ? file : throw new ArgumentException("Resource file " + id + " is not open");
    }

    public class LdrfCatalogClass
    {
        public void OpenCatalog(string path, int mode, out int id)
        {
            if (!File.Exists(path))
                throw new FileNotFoundException("Resource catalog not found: " + path);
            id = Handles.Next();
            Handles.Catalogs[id] = path;
        }

        /// <summary>Finds the resource file for a program ID: the stand-in's network file, where a device or template has that ID.</summary>
        public void SearchCatalog(int id, string programId, int scope, int fileType, int mode, out string path, out string name, out string version)
        {
            path = Handles.Catalogs[id];
            bool known = File.ReadAllLines(path).Select(l => l.Split('|'))
                .Any(p => (p[0] == "device" || p[0] == "template") && p[2] == programId);
            if (!known)
                throw new KeyNotFoundException("No resource file for program ID " + programId + ", scope " + scope);
            name = Path.GetFileName(path);
            // The version is always 1.0 in this stub, unlike the LNS resource API, which reports
            // the version of the resource file the search finds.
            version = "1.0";
        }

        public void CloseCatalog(int id)
        {
            Handles.Catalogs.Remove(id);
        }
    }

    public class LdrfGeneralClass
    {
        public void OpenFile(string path, int fileType, int mode, int options, out int id)
        {
            // File type, mode and options are ignored here: the file is read as the network text
            // file, while the LNS resource API opens binary LonMark resource files.
            id = Handles.Next();
            Handles.Files[id] = new ResourceFile(path);
        }

        public void CloseFile(int id)
        {
            Handles.Files.Remove(id);
        }
    }

    public class LdrfTypesClass
    {
        public void SelectEnumSet(int fileId, int index, out int memberCount, out string name)
        {
            var file = ResourceFile.Get(fileId);
            if (!file.EnumSets.TryGetValue(index, out file.Selected))
                throw new KeyNotFoundException("No enumeration set " + index);
            memberCount = file.Selected.Length;
            name = "enum" + index;
        }

        /// <summary>
        /// Throws in this stub, unlike the LNS resource API, which looks the type up by name and
        /// returns its type tree.
        /// </summary>
        public int GetNVTByName(int fileId, string name, ref int fileTable, ref int typeTree) => throw new NotSupportedException("LdrfTypesClass.GetNVTByName");

        public void GetCPTByName(int fileId, string name, ref int fileTable, ref int typeTree, ref int fileTableIndex, ref string cptName, ref string programId, ref string defaultProgramId) => throw new NotSupportedException("LdrfTypesClass.GetCPTByName");

        public void GetNVT(int fileId, int index, out int typeTree) => throw new NotSupportedException("LdrfTypesClass.GetNVT");
    }

    public class LdrfTypeTreeClass
    {
        /// <summary>
        /// Every type-tree call throws in this stub, while the LNS resource API reads and walks the
        /// type trees of resource-file types.
        /// </summary>
        public void GetEnumDetails(int typeTree, out int fileTableIndex, out int enumIndex, out int lower, out int upper) => throw new NotSupportedException("LdrfTypeTreeClass.GetEnumDetails");

        public void ScanTypeTree(int typeTree, out int nodeCount, out int treeSize) => throw new NotSupportedException("LdrfTypeTreeClass.ScanTypeTree");

        public void ReadTypeTreeNode(int typeTree, out int nodeType, out int fileTable, out int nodeTree, out string programId, out int length, out int offset, out int byteOffset, out int bitOffset, out int lower, out int upper) => throw new NotSupportedException("LdrfTypeTreeClass.ReadTypeTreeNode");

        public void GetArrayDetails(int typeTree, int dimension, ref int entryCount) => throw new NotSupportedException("LdrfTypeTreeClass.GetArrayDetails");

        public void GetStructUnionDetails(int typeTree, ref int memberCount) => throw new NotSupportedException("LdrfTypeTreeClass.GetStructUnionDetails");

        public void GetBitfieldDetails(int typeTree, ref int i1, ref int i2, ref int i3, ref int i4, ref int i5, ref int i6, ref int i7, ref int i8) => throw new NotSupportedException("LdrfTypeTreeClass.GetBitfieldDetails");

        public void GetReferenceDetails(int typeTree, ref int scope, ref int index) => throw new NotSupportedException("LdrfTypeTreeClass.GetReferenceDetails");

        public void FreeTypeTree(int typeTree) => throw new NotSupportedException("LdrfTypeTreeClass.FreeTypeTree");
    }

    public interface ILdrfGeneral2
    {
        void GetEnumMemberCount(int fileId, out int count);
        void GetEnumMemberByIndex(int fileId, int index, out int value, out string name, out string description, out int flags);
    }

    public interface LdrfGeneral2 : ILdrfGeneral2
    {
    }

    public class LdrfGeneral2Class : LdrfGeneral2
    {
        public void GetEnumMemberCount(int fileId, out int count)
        {
            count = ResourceFile.Get(fileId).Selected.Length;
        }

        /// <summary>Gets the member at a 1-based index of the selected enumeration set.</summary>
        public void GetEnumMemberByIndex(int fileId, int index, out int value, out string name, out string description, out int flags)
        {
            var member = ResourceFile.Get(fileId).Selected[index - 1];
            value = member.Value;
            name = member.Key;
            // The description repeats the member name and flags are always 0 in this stub, unlike
            // the LNS resource API, which returns the member's own description and flags from the
            // file.
            description = member.Key;
            flags = 0;
        }
    }
}
