// Stand-in for the Evernote SDK's EDAM data types (Evernote.EDAM.Type): the fields the sharing
// code sets or reads.
using System.Collections.Generic;

namespace Evernote.EDAM.Type
{
    public class Notebook
    {
        public string Guid { get; set; }

        public string Name { get; set; }
    }

    public class Tag
    {
        public string Guid { get; set; }

        public string Name { get; set; }
    }

    public class Data
    {
        public byte[] Body { get; set; }

        public byte[] BodyHash { get; set; }

        public int Size { get; set; }
    }

    public class Resource
    {
        public Data Data { get; set; }

        public string Mime { get; set; }
    }

    public class Note
    {
        public string Guid { get; set; }

        public string Title { get; set; }

        public string Content { get; set; }

        public string NotebookGuid { get; set; }

        public List<string> TagNames { get; set; }

        public List<Resource> Resources { get; set; }
    }
}
