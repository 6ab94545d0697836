// Stand-in for the Evernote SDK's note store client (Evernote.EDAM.NoteStore over Thrift), which
// no registry serves; the old synchronous Thrift runtime it needs isn't served either. The
// Evernote cloud is a sign-in service: this stand-in lets the code run and reports that the
// service is not available.
using System;
using System.Collections.Generic;
using Evernote.EDAM.Type;

namespace Evernote.EDAM.NoteStore
{
    public class NoteStoreClient
    {
        public NoteStoreClient(string noteStoreUrl)
        {
            this.NoteStoreUrl = noteStoreUrl;
        }

        public string NoteStoreUrl { get; }

        public List<Notebook> listNotebooks(string authenticationToken) => throw NotAvailable();

        public List<Tag> listTags(string authenticationToken) => throw NotAvailable();

        public Notebook createNotebook(string authenticationToken, Notebook notebook) => throw NotAvailable();

        public Note createNote(string authenticationToken, Note note) => throw NotAvailable();

        public string shareNote(string authenticationToken, string guid) => throw NotAvailable();

        private static Exception NotAvailable()
        {
            return new NotSupportedException("The Evernote service is not available.");
        }
    }
}
