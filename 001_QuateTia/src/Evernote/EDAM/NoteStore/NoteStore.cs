/*
 * Serves NoteStore calls that arrive over Thrift: each _Process method decodes one call's
 * arguments from the input protocol, runs the matching operation on agho, and writes a reply
 * message to the output protocol. Every method follows the same sequence: read the args struct,
 * close the incoming message, call agho inside a try, then begin a Reply message with the caller's
 * seqid, serialize the result struct, end the message and flush the transport. Declared EDAM
 * exceptions are caught and stored on the result struct, so they go back to the client as reply
 * data instead of leaving the processor. The methods share no state except the agho field and the
 * two protocols passed in for each call.
 */
using System;
using Thrift;
using Thrift.Collections;
using Thrift.Protocol;
using Thrift.Transport;

using Evernote.EDAM.Error;

namespace Evernote.EDAM.NoteStore
{
  public partial class NoteStore {
    public partial class Processor : Thrift.TProcessor {
      /// <summary>
      /// Handles one expungeTag call. The method never reads a message header itself, so the caller
      /// must already have consumed it; seqid is the sequence number taken from that header, and
      /// iprot must sit at the start of the argument struct.
      /// </summary>
      public void expungeTag_Process(int seqid, TProtocol iprot, TProtocol oprot)
      {
        // Each call gets a new args struct, so no field values carry over from an earlier request
        // processed by the same Processor.
        expungeTag_args args = new expungeTag_args();
        // Read consumes the serialized argument struct from iprot; AuthenticationToken and Guid
        // are filled from it and passed to agho unchanged.
        args.Read(iprot);
        // The incoming message is closed before any work starts, so iprot is left at the message
        // boundary even if agho throws afterwards.
        iprot.ReadMessageEnd();
        // The result struct is created outside the try so that each catch block can attach its
        // exception to it, and the same object is written on every caught path.
        expungeTag_result result = new expungeTag_result();
        try
        {
          // Success is assigned only when agho.expungeTag returns normally; if one of the caught
          // exceptions is thrown, this assignment never runs.
          result.Success = agho.expungeTag(args.AuthenticationToken, args.Guid);
        }
        catch (EDAMUserException userException)
        {
          // Storing the exception instead of rethrowing it makes it part of the reply, so the
          // client receives the user error as the outcome of its call.
          result.UserException = userException;
        }
        catch (EDAMSystemException systemException)
        {
          // A system-level failure is handled the same way: it is recorded on the result and the
          // method goes on to send the reply.
          result.SystemException = systemException;
        }
        catch (EDAMNotFoundException notFoundException)
        {
          // A missing tag reaches the client as the NotFoundException field of the reply rather
          // than as a broken connection.
          result.NotFoundException = notFoundException;
        }
        // The reply reuses the request's seqid and method name. A client that sent expungeTag with
        // seqid 7 receives a Reply tagged 7 named expungeTag, which lets it match the reply to its
        // pending call.
        oprot.WriteMessageBegin(new TMessage("expungeTag", TMessageType.Reply, seqid));
        // The whole result struct goes out as the reply body, carrying either the return value or
        // whichever exception was caught.
        result.Write(oprot);
        oprot.WriteMessageEnd();
        // Flushing pushes the buffered reply bytes to the peer; without it a buffering transport
        // could hold the reply back while the client waits.
        oprot.Transport.Flush();
      }

      /// <summary>
      /// Handles listSearches, which takes only the authentication token. Only the user and system
      /// exceptions are mapped here. Any other exception thrown by agho, including a not-found one,
      /// leaves the method before WriteMessageBegin, so no reply is written for that seqid.
      /// </summary>
      public void listSearches_Process(int seqid, TProtocol iprot, TProtocol oprot)
      {
        listSearches_args args = new listSearches_args();
        args.Read(iprot);
        // As in every method here, the input message is closed before agho runs, keeping iprot
        // aligned whatever the call does.
        iprot.ReadMessageEnd();
        listSearches_result result = new listSearches_result();
        try
        {
          // Success holds whatever agho.listSearches returns for the token, with no further
          // processing.
          result.Success = agho.listSearches(args.AuthenticationToken);
        }
        catch (EDAMUserException userException)
        {
          result.UserException = userException;
        }
        catch (EDAMSystemException systemException)
        {
          result.SystemException = systemException;
        }
        // The message name listSearches and the original seqid together identify this reply to the
        // caller.
        oprot.WriteMessageBegin(new TMessage("listSearches", TMessageType.Reply, seqid));
        result.Write(oprot);
        oprot.WriteMessageEnd();
        oprot.Transport.Flush();
      }

      /// <summary>
      /// Same read, call and reply sequence for getSearch, keyed by the search Guid; all three
      /// declared error kinds are turned into reply fields.
      /// </summary>
      public void getSearch_Process(int seqid, TProtocol iprot, TProtocol oprot)
      {
        getSearch_args args = new getSearch_args();
        args.Read(iprot);
        iprot.ReadMessageEnd();
        getSearch_result result = new getSearch_result();
        try
        {
          // Both arguments come straight from the decoded args struct; nothing is checked here
          // before agho is called.
          result.Success = agho.getSearch(args.AuthenticationToken, args.Guid);
        }
        catch (EDAMUserException userException)
        {
          result.UserException = userException;
        }
        catch (EDAMSystemException systemException)
        {
          result.SystemException = systemException;
        }
        catch (EDAMNotFoundException notFoundException)
        {
          result.NotFoundException = notFoundException;
        }
        // The reply is framed only after the try has finished, so its body already reflects the
        // final outcome, success or a caught exception.
        oprot.WriteMessageBegin(new TMessage("getSearch", TMessageType.Reply, seqid));
        result.Write(oprot);
        oprot.WriteMessageEnd();
        oprot.Transport.Flush();
      }

      /// <summary>
      /// Handles createSearch, which passes a whole search struct rather than a Guid. As with
      /// listSearches, only user and system exceptions are caught, and any other exception ends the
      /// method without a reply.
      /// </summary>
      public void createSearch_Process(int seqid, TProtocol iprot, TProtocol oprot)
      {
        createSearch_args args = new createSearch_args();
        args.Read(iprot);
        iprot.ReadMessageEnd();
        createSearch_result result = new createSearch_result();
        try
        {
          // args.Search is handed to agho exactly as it was read from the wire.
          result.Success = agho.createSearch(args.AuthenticationToken, args.Search);
        }
        catch (EDAMUserException userException)
        {
          result.UserException = userException;
        }
        catch (EDAMSystemException systemException)
        {
          result.SystemException = systemException;
        }
        // Writing begins only after the handler has run, so a partly written reply is never
        // followed by a late exception from agho.
        oprot.WriteMessageBegin(new TMessage("createSearch", TMessageType.Reply, seqid));
        result.Write(oprot);
        oprot.WriteMessageEnd();
        oprot.Transport.Flush();
      }

      /// <summary>
      /// Handles updateSearch. It differs from createSearch by also catching EDAMNotFoundException,
      /// so a search that cannot be found comes back as a reply field.
      /// </summary>
      public void updateSearch_Process(int seqid, TProtocol iprot, TProtocol oprot)
      {
        updateSearch_args args = new updateSearch_args();
        args.Read(iprot);
        iprot.ReadMessageEnd();
        updateSearch_result result = new updateSearch_result();
        try
        {
          // The updated search struct from the request goes to agho unchanged, together with the
          // token.
          result.Success = agho.updateSearch(args.AuthenticationToken, args.Search);
        }
        catch (EDAMUserException userException)
        {
          result.UserException = userException;
        }
        catch (EDAMSystemException systemException)
        {
          result.SystemException = systemException;
        }
        catch (EDAMNotFoundException notFoundException)
        {
          result.NotFoundException = notFoundException;
        }
        oprot.WriteMessageBegin(new TMessage("updateSearch", TMessageType.Reply, seqid));
        result.Write(oprot);
        oprot.WriteMessageEnd();
        oprot.Transport.Flush();
      }

      /// <summary>
      /// Handles expungeSearch by Guid; like expungeTag, all three declared exceptions are caught
      /// and returned on the reply.
      /// </summary>
      public void expungeSearch_Process(int seqid, TProtocol iprot, TProtocol oprot)
      {
        expungeSearch_args args = new expungeSearch_args();
        args.Read(iprot);
        iprot.ReadMessageEnd();
        expungeSearch_result result = new expungeSearch_result();
        try
        {
          // Success receives agho's return value only when no exception is raised.
          result.Success = agho.expungeSearch(args.AuthenticationToken, args.Guid);
        }
        catch (EDAMUserException userException)
        {
          result.UserException = userException;
        }
        catch (EDAMSystemException systemException)
        {
          result.SystemException = systemException;
        }
        catch (EDAMNotFoundException notFoundException)
        {
          result.NotFoundException = notFoundException;
        }
        oprot.WriteMessageBegin(new TMessage("expungeSearch", TMessageType.Reply, seqid));
        result.Write(oprot);
        oprot.WriteMessageEnd();
        oprot.Transport.Flush();
      }

      /// <summary>
      /// Handles findNotes, passing the filter and the paging pair Offset and MaxNotes straight to
      /// agho. This method neither validates nor clamps them: Offset 50 with MaxNotes 25 reaches
      /// agho as exactly 50 and 25.
      /// </summary>
      public void findNotes_Process(int seqid, TProtocol iprot, TProtocol oprot)
      {
        findNotes_args args = new findNotes_args();
        args.Read(iprot);
        iprot.ReadMessageEnd();
        findNotes_result result = new findNotes_result();
        try
        {
          // Argument order matters because Offset and MaxNotes are positional; swapping them here
          // would change the paging with no error from this code.
          result.Success = agho.findNotes(args.AuthenticationToken, args.Filter, args.Offset, args.MaxNotes);
        }
        catch (EDAMUserException userException)
        {
          result.UserException = userException;
        }
        catch (EDAMSystemException systemException)
        {
          result.SystemException = systemException;
        }
        catch (EDAMNotFoundException notFoundException)
        {
          result.NotFoundException = notFoundException;
        }
        oprot.WriteMessageBegin(new TMessage("findNotes", TMessageType.Reply, seqid));
        result.Write(oprot);
        oprot.WriteMessageEnd();
        oprot.Transport.Flush();
      }

      /// <summary>
      /// Handles findNoteOffset. It takes a filter plus a note Guid, and agho's return value
      /// becomes the reply's Success field.
      /// </summary>
      public void findNoteOffset_Process(int seqid, TProtocol iprot, TProtocol oprot)
      {
        findNoteOffset_args args = new findNoteOffset_args();
        args.Read(iprot);
        iprot.ReadMessageEnd();
        findNoteOffset_result result = new findNoteOffset_result();
        try
        {
          // Filter and Guid are forwarded as decoded; a not-found result from agho becomes the
          // NotFoundException field of the reply.
          result.Success = agho.findNoteOffset(args.AuthenticationToken, args.Filter, args.Guid);
        }
        catch (EDAMUserException userException)
        {
          result.UserException = userException;
        }
        catch (EDAMSystemException systemException)
        {
          result.SystemException = systemException;
        }
        catch (EDAMNotFoundException notFoundException)
        {
          result.NotFoundException = notFoundException;
        }
        oprot.WriteMessageBegin(new TMessage("findNoteOffset", TMessageType.Reply, seqid));
        result.Write(oprot);
        oprot.WriteMessageEnd();
        oprot.Transport.Flush();
      }

      /// <summary>
      /// Handles findNotesMetadata, which adds ResultSpec to the findNotes arguments; all five
      /// values are forwarded unchanged.
      /// </summary>
      public void findNotesMetadata_Process(int seqid, TProtocol iprot, TProtocol oprot)
      {
        findNotesMetadata_args args = new findNotesMetadata_args();
        args.Read(iprot);
        iprot.ReadMessageEnd();
        findNotesMetadata_result result = new findNotesMetadata_result();
        try
        {
          // The positional order token, filter, offset, max count, result spec must match agho's
          // parameter order; only the types stop a mismatch from compiling.
          result.Success = agho.findNotesMetadata(args.AuthenticationToken, args.Filter, args.Offset, args.MaxNotes, args.ResultSpec);
        }
        catch (EDAMUserException userException)
        {
          result.UserException = userException;
        }
        catch (EDAMSystemException systemException)
        {
          result.SystemException = systemException;
        }
        catch (EDAMNotFoundException notFoundException)
        {
          result.NotFoundException = notFoundException;
        }
        oprot.WriteMessageBegin(new TMessage("findNotesMetadata", TMessageType.Reply, seqid));
        result.Write(oprot);
        oprot.WriteMessageEnd();
        oprot.Transport.Flush();
      }

      /// <summary>
      /// Handles findNoteCounts, forwarding the filter and the WithTrash flag as read from the
      /// request.
      /// </summary>
      public void findNoteCounts_Process(int seqid, TProtocol iprot, TProtocol oprot)
      {
        findNoteCounts_args args = new findNoteCounts_args();
        args.Read(iprot);
        iprot.ReadMessageEnd();
        findNoteCounts_result result = new findNoteCounts_result();
        try
        {
          // WithTrash reaches agho exactly as sent, with no default applied by this method.
          result.Success = agho.findNoteCounts(args.AuthenticationToken, args.Filter, args.WithTrash);
        }
        catch (EDAMUserException userException)
        {
          result.UserException = userException;
        }
        catch (EDAMSystemException systemException)
        {
          result.SystemException = systemException;
        }
        catch (EDAMNotFoundException notFoundException)
        {
          result.NotFoundException = notFoundException;
        }
        oprot.WriteMessageBegin(new TMessage("findNoteCounts", TMessageType.Reply, seqid));
        result.Write(oprot);
        oprot.WriteMessageEnd();
        oprot.Transport.Flush();
      }

      /// <summary>
      /// Handles getNote, which passes four boolean With flags after the Guid.
      /// </summary>
      public void getNote_Process(int seqid, TProtocol iprot, TProtocol oprot)
      {
        getNote_args args = new getNote_args();
        args.Read(iprot);
        iprot.ReadMessageEnd();
        getNote_result result = new getNote_result();
        try
        {
          // The four flags are all booleans in a fixed order: content, resource data, recognition,
          // alternate data. Swapping two would still compile and would silently change which parts
          // are requested.
          result.Success = agho.getNote(args.AuthenticationToken, args.Guid, args.WithContent, args.WithResourcesData, args.WithResourcesRecognition, args.WithResourcesAlternateData);
        }
        catch (EDAMUserException userException)
        {
          result.UserException = userException;
        }
        catch (EDAMSystemException systemException)
        {
          result.SystemException = systemException;
        }
        catch (EDAMNotFoundException notFoundException)
        {
          result.NotFoundException = notFoundException;
        }
        // The reply carries whatever getNote produced, or the exception that replaced it.
        oprot.WriteMessageBegin(new TMessage("getNote", TMessageType.Reply, seqid));
        result.Write(oprot);
        oprot.WriteMessageEnd();
        oprot.Transport.Flush();
      }

      /// <summary>
      /// Handles getNoteApplicationData for the note named by Guid, with the standard three-way
      /// exception mapping.
      /// </summary>
      public void getNoteApplicationData_Process(int seqid, TProtocol iprot, TProtocol oprot)
      {
        getNoteApplicationData_args args = new getNoteApplicationData_args();
        args.Read(iprot);
        iprot.ReadMessageEnd();
        getNoteApplicationData_result result = new getNoteApplicationData_result();
        try
        {
          // Only the token and Guid are forwarded; the whole result comes from agho.
          result.Success = agho.getNoteApplicationData(args.AuthenticationToken, args.Guid);
        }
        catch (EDAMUserException userException)
        {
          result.UserException = userException;
        }
        catch (EDAMSystemException systemException)
        {
          result.SystemException = systemException;
        }
        catch (EDAMNotFoundException notFoundException)
        {
          result.NotFoundException = notFoundException;
        }
        oprot.WriteMessageBegin(new TMessage("getNoteApplicationData", TMessageType.Reply, seqid));
        result.Write(oprot);
        oprot.WriteMessageEnd();
        oprot.Transport.Flush();
      }

      /// <summary>
      /// Handles getNoteApplicationDataEntry, which narrows the lookup to a single Key under the
      /// note Guid.
      /// </summary>
      public void getNoteApplicationDataEntry_Process(int seqid, TProtocol iprot, TProtocol oprot)
      {
        getNoteApplicationDataEntry_args args = new getNoteApplicationDataEntry_args();
        args.Read(iprot);
        iprot.ReadMessageEnd();
        getNoteApplicationDataEntry_result result = new getNoteApplicationDataEntry_result();
        try
        {
          // Key is forwarded as decoded; if the entry is absent, whatever exception agho throws
          // decides the reply, and only the three EDAM types are caught.
          result.Success = agho.getNoteApplicationDataEntry(args.AuthenticationToken, args.Guid, args.Key);
        }
        catch (EDAMUserException userException)
        {
          result.UserException = userException;
        }
        catch (EDAMSystemException systemException)
        {
          result.SystemException = systemException;
        }
        catch (EDAMNotFoundException notFoundException)
        {
          result.NotFoundException = notFoundException;
        }
        oprot.WriteMessageBegin(new TMessage("getNoteApplicationDataEntry", TMessageType.Reply, seqid));
        result.Write(oprot);
        oprot.WriteMessageEnd();
        oprot.Transport.Flush();
      }

      /// <summary>
      /// Handles setNoteApplicationDataEntry, which forwards Guid, Key and Value to agho in that
      /// order.
      /// </summary>
      public void setNoteApplicationDataEntry_Process(int seqid, TProtocol iprot, TProtocol oprot)
      {
        setNoteApplicationDataEntry_args args = new setNoteApplicationDataEntry_args();
        args.Read(iprot);
        iprot.ReadMessageEnd();
        setNoteApplicationDataEntry_result result = new setNoteApplicationDataEntry_result();
        try
        {
          // Key and Value both come from the same args struct and reach agho as a pair; this
          // method does not check either one.
          result.Success = agho.setNoteApplicationDataEntry(args.AuthenticationToken, args.Guid, args.Key, args.Value);
        }
        catch (EDAMUserException userException)
        {
          result.UserException = userException;
        }
        catch (EDAMSystemException systemException)
        {
          result.SystemException = systemException;
        }
        catch (EDAMNotFoundException notFoundException)
        {
          result.NotFoundException = notFoundException;
        }
        oprot.WriteMessageBegin(new TMessage("setNoteApplicationDataEntry", TMessageType.Reply, seqid));
        result.Write(oprot);
        oprot.WriteMessageEnd();
        oprot.Transport.Flush();
      }

      /// <summary>
      /// Handles unsetNoteApplicationDataEntry, mirroring the getter's arguments, Guid and Key, but
      /// calling the unset operation.
      /// </summary>
      public void unsetNoteApplicationDataEntry_Process(int seqid, TProtocol iprot, TProtocol oprot)
      {
        unsetNoteApplicationDataEntry_args args = new unsetNoteApplicationDataEntry_args();
        args.Read(iprot);
        iprot.ReadMessageEnd();
        unsetNoteApplicationDataEntry_result result = new unsetNoteApplicationDataEntry_result();
        try
        {
          // The outcome of agho.unsetNoteApplicationDataEntry is stored as Success only when it
          // returns normally.
          result.Success = agho.unsetNoteApplicationDataEntry(args.AuthenticationToken, args.Guid, args.Key);
        }
        catch (EDAMUserException userException)
        {
          result.UserException = userException;
        }
        catch (EDAMSystemException systemException)
        {
          result.SystemException = systemException;
        }
        catch (EDAMNotFoundException notFoundException)
        {
          result.NotFoundException = notFoundException;
        }
        oprot.WriteMessageBegin(new TMessage("unsetNoteApplicationDataEntry", TMessageType.Reply, seqid));
        result.Write(oprot);
        oprot.WriteMessageEnd();
        oprot.Transport.Flush();
      }

      /// <summary>
      /// Handles getNoteContent for one note Guid, returning agho's result through the standard
      /// reply sequence.
      /// </summary>
      public void getNoteContent_Process(int seqid, TProtocol iprot, TProtocol oprot)
      {
        getNoteContent_args args = new getNoteContent_args();
        args.Read(iprot);
        iprot.ReadMessageEnd();
        getNoteContent_result result = new getNoteContent_result();
        try
        {
          // The token and Guid are forwarded; errors are converted to reply fields by the catch
          // blocks below.
          result.Success = agho.getNoteContent(args.AuthenticationToken, args.Guid);
        }
        catch (EDAMUserException userException)
        {
          result.UserException = userException;
        }
        catch (EDAMSystemException systemException)
        {
          result.SystemException = systemException;
        }
        catch (EDAMNotFoundException notFoundException)
        {
          result.NotFoundException = notFoundException;
        }
        oprot.WriteMessageBegin(new TMessage("getNoteContent", TMessageType.Reply, seqid));
        result.Write(oprot);
        oprot.WriteMessageEnd();
        oprot.Transport.Flush();
      }

      /// <summary>
      /// Handles getNoteSearchText, forwarding two boolean options, NoteOnly and
      /// TokenizeForIndexing, after the Guid.
      /// </summary>
      public void getNoteSearchText_Process(int seqid, TProtocol iprot, TProtocol oprot)
      {
        getNoteSearchText_args args = new getNoteSearchText_args();
        args.Read(iprot);
        iprot.ReadMessageEnd();
        getNoteSearchText_result result = new getNoteSearchText_result();
        try
        {
          // Both options are booleans passed by position, so their order here must match agho's
          // parameter list.
          result.Success = agho.getNoteSearchText(args.AuthenticationToken, args.Guid, args.NoteOnly, args.TokenizeForIndexing);
        }
        catch (EDAMUserException userException)
        {
          result.UserException = userException;
        }
        catch (EDAMSystemException systemException)
        {
          result.SystemException = systemException;
        }
        catch (EDAMNotFoundException notFoundException)
        {
          result.NotFoundException = notFoundException;
        }
        oprot.WriteMessageBegin(new TMessage("getNoteSearchText", TMessageType.Reply, seqid));
        result.Write(oprot);
        oprot.WriteMessageEnd();
        oprot.Transport.Flush();
      }

      /// <summary>
      /// Handles getResourceSearchText for a resource Guid; its shape matches getNoteContent.
      /// </summary>
      public void getResourceSearchText_Process(int seqid, TProtocol iprot, TProtocol oprot)
      {
        getResourceSearchText_args args = new getResourceSearchText_args();
        args.Read(iprot);
        iprot.ReadMessageEnd();
        getResourceSearchText_result result = new getResourceSearchText_result();
        try
        {
          // Success is filled from agho only when the call returns normally.
          result.Success = agho.getResourceSearchText(args.AuthenticationToken, args.Guid);
        }
        catch (EDAMUserException userException)
        {
          result.UserException = userException;
        }
        catch (EDAMSystemException systemException)
        {
          result.SystemException = systemException;
        }
        catch (EDAMNotFoundException notFoundException)
        {
          result.NotFoundException = notFoundException;
        }
        oprot.WriteMessageBegin(new TMessage("getResourceSearchText", TMessageType.Reply, seqid));
        result.Write(oprot);
        oprot.WriteMessageEnd();
        oprot.Transport.Flush();
      }

      /// <summary>
      /// Handles getNoteTagNames for one note Guid, with the same three caught exception types.
      /// </summary>
      public void getNoteTagNames_Process(int seqid, TProtocol iprot, TProtocol oprot)
      {
        getNoteTagNames_args args = new getNoteTagNames_args();
        args.Read(iprot);
        iprot.ReadMessageEnd();
        getNoteTagNames_result result = new getNoteTagNames_result();
        try
        {
          // Whatever agho.getNoteTagNames returns is passed on without processing.
          result.Success = agho.getNoteTagNames(args.AuthenticationToken, args.Guid);
        }
        catch (EDAMUserException userException)
        {
          result.UserException = userException;
        }
        catch (EDAMSystemException systemException)
        {
          result.SystemException = systemException;
        }
        catch (EDAMNotFoundException notFoundException)
        {
          result.NotFoundException = notFoundException;
        }
        oprot.WriteMessageBegin(new TMessage("getNoteTagNames", TMessageType.Reply, seqid));
        result.Write(oprot);
        oprot.WriteMessageEnd();
        oprot.Transport.Flush();
      }

      /// <summary>
      /// Handles createNote, forwarding the decoded Note struct. Unlike createSearch, this method
      /// also catches EDAMNotFoundException.
      /// </summary>
      public void createNote_Process(int seqid, TProtocol iprot, TProtocol oprot)
      {
        createNote_args args = new createNote_args();
        args.Read(iprot);
        iprot.ReadMessageEnd();
        createNote_result result = new createNote_result();
        try
        {
          // args.Note goes to agho as received; the reply carries agho's return value as Success.
          result.Success = agho.createNote(args.AuthenticationToken, args.Note);
        }
        catch (EDAMUserException userException)
        {
          result.UserException = userException;
        }
        catch (EDAMSystemException systemException)
        {
          result.SystemException = systemException;
        }
        catch (EDAMNotFoundException notFoundException)
        {
          result.NotFoundException = notFoundException;
        }
        oprot.WriteMessageBegin(new TMessage("createNote", TMessageType.Reply, seqid));
        result.Write(oprot);
        oprot.WriteMessageEnd();
        oprot.Transport.Flush();
      }

      /// <summary>
      /// Handles updateNote with the same arguments and exception mapping as createNote, but a
      /// different agho operation.
      /// </summary>
      public void updateNote_Process(int seqid, TProtocol iprot, TProtocol oprot)
      {
        updateNote_args args = new updateNote_args();
        args.Read(iprot);
        iprot.ReadMessageEnd();
        updateNote_result result = new updateNote_result();
        try
        {
          // The note struct from the request is forwarded unchanged, together with the token.
          result.Success = agho.updateNote(args.AuthenticationToken, args.Note);
        }
        catch (EDAMUserException userException)
        {
          result.UserException = userException;
        }
        catch (EDAMSystemException systemException)
        {
          result.SystemException = systemException;
        }
        catch (EDAMNotFoundException notFoundException)
        {
          result.NotFoundException = notFoundException;
        }
        oprot.WriteMessageBegin(new TMessage("updateNote", TMessageType.Reply, seqid));
        result.Write(oprot);
        oprot.WriteMessageEnd();
        oprot.Transport.Flush();
      }

      /// <summary>
      /// Handles deleteNote by Guid; the outcome or a caught exception returns in a reply named
      /// deleteNote.
      /// </summary>
      public void deleteNote_Process(int seqid, TProtocol iprot, TProtocol oprot)
      {
        deleteNote_args args = new deleteNote_args();
        args.Read(iprot);
        iprot.ReadMessageEnd();
        deleteNote_result result = new deleteNote_result();
        try
        {
          // Only the Guid and token are needed; agho's return value is sent back as Success.
          result.Success = agho.deleteNote(args.AuthenticationToken, args.Guid);
        }
        catch (EDAMUserException userException)
        {
          result.UserException = userException;
        }
        catch (EDAMSystemException systemException)
        {
          result.SystemException = systemException;
        }
        catch (EDAMNotFoundException notFoundException)
        {
          result.NotFoundException = notFoundException;
        }
        oprot.WriteMessageBegin(new TMessage("deleteNote", TMessageType.Reply, seqid));
        result.Write(oprot);
        oprot.WriteMessageEnd();
        oprot.Transport.Flush();
      }

      /// <summary>
      /// Handles expungeNote by Guid. It is a separate operation from deleteNote, with its own
      /// args, result and reply name.
      /// </summary>
      public void expungeNote_Process(int seqid, TProtocol iprot, TProtocol oprot)
      {
        expungeNote_args args = new expungeNote_args();
        args.Read(iprot);
        iprot.ReadMessageEnd();
        expungeNote_result result = new expungeNote_result();
        try
        {
          // agho.expungeNote decides the outcome; this method only relays it.
          result.Success = agho.expungeNote(args.AuthenticationToken, args.Guid);
        }
        catch (EDAMUserException userException)
        {
          result.UserException = userException;
        }
        catch (EDAMSystemException systemException)
        {
          result.SystemException = systemException;
        }
        catch (EDAMNotFoundException notFoundException)
        {
          result.NotFoundException = notFoundException;
        }
        oprot.WriteMessageBegin(new TMessage("expungeNote", TMessageType.Reply, seqid));
        result.Write(oprot);
        oprot.WriteMessageEnd();
        oprot.Transport.Flush();
      }

      /// <summary>
      /// Handles expungeNotes, forwarding the whole NoteGuids collection in one call. A single
      /// result comes back, so an exception replaces the success value for the whole batch rather
      /// than for one entry.
      /// </summary>
      public void expungeNotes_Process(int seqid, TProtocol iprot, TProtocol oprot)
      {
        expungeNotes_args args = new expungeNotes_args();
        args.Read(iprot);
        iprot.ReadMessageEnd();
        expungeNotes_result result = new expungeNotes_result();
        try
        {
          // NoteGuids is passed as read; an empty or missing collection is handed to agho without
          // a check here.
          result.Success = agho.expungeNotes(args.AuthenticationToken, args.NoteGuids);
        }
        catch (EDAMUserException userException)
        {
          result.UserException = userException;
        }
        catch (EDAMSystemException systemException)
        {
          result.SystemException = systemException;
        }
        catch (EDAMNotFoundException notFoundException)
        {
          result.NotFoundException = notFoundException;
        }
        oprot.WriteMessageBegin(new TMessage("expungeNotes", TMessageType.Reply, seqid));
        result.Write(oprot);
        oprot.WriteMessageEnd();
        oprot.Transport.Flush();
      }

      /// <summary>
      /// Handles expungeInactiveNotes, which takes only the token. Like listSearches, it catches
      /// just the user and system exceptions, and any other exception leaves the method without a
      /// reply.
      /// </summary>
      public void expungeInactiveNotes_Process(int seqid, TProtocol iprot, TProtocol oprot)
      {
        expungeInactiveNotes_args args = new expungeInactiveNotes_args();
        args.Read(iprot);
        iprot.ReadMessageEnd();
        expungeInactiveNotes_result result = new expungeInactiveNotes_result();
        try
        {
          // The token alone selects what agho acts on; no other argument is decoded for this call.
          result.Success = agho.expungeInactiveNotes(args.AuthenticationToken);
        }
        catch (EDAMUserException userException)
        {
          result.UserException = userException;
        }
        catch (EDAMSystemException systemException)
        {
          result.SystemException = systemException;
        }
        oprot.WriteMessageBegin(new TMessage("expungeInactiveNotes", TMessageType.Reply, seqid));
        result.Write(oprot);
        oprot.WriteMessageEnd();
        oprot.Transport.Flush();
      }

      /// <summary>
      /// Handles copyNote, which forwards a source NoteGuid and a target ToNotebookGuid.
      /// </summary>
      public void copyNote_Process(int seqid, TProtocol iprot, TProtocol oprot)
      {
        copyNote_args args = new copyNote_args();
        args.Read(iprot);
        iprot.ReadMessageEnd();
        copyNote_result result = new copyNote_result();
        try
        {
          // Both Guids have the same type, so their order is the only thing that separates the
          // note from the destination notebook; swapping them would still compile.
          result.Success = agho.copyNote(args.AuthenticationToken, args.NoteGuid, args.ToNotebookGuid);
        }
        catch (EDAMUserException userException)
        {
          result.UserException = userException;
        }
        catch (EDAMSystemException systemException)
        {
          result.SystemException = systemException;
        }
        catch (EDAMNotFoundException notFoundException)
        {
          result.NotFoundException = notFoundException;
        }
        oprot.WriteMessageBegin(new TMessage("copyNote", TMessageType.Reply, seqid));
        result.Write(oprot);
        oprot.WriteMessageEnd();
        oprot.Transport.Flush();
      }

      /// <summary>
      /// Handles listNoteVersions for one NoteGuid using the standard three-way exception mapping.
      /// </summary>
      public void listNoteVersions_Process(int seqid, TProtocol iprot, TProtocol oprot)
      {
        listNoteVersions_args args = new listNoteVersions_args();
        args.Read(iprot);
        iprot.ReadMessageEnd();
        listNoteVersions_result result = new listNoteVersions_result();
        try
        {
          // agho's return value is relayed as Success without processing.
          result.Success = agho.listNoteVersions(args.AuthenticationToken, args.NoteGuid);
        }
        catch (EDAMUserException userException)
        {
          result.UserException = userException;
        }
        catch (EDAMSystemException systemException)
        {
          result.SystemException = systemException;
        }
        catch (EDAMNotFoundException notFoundException)
        {
          result.NotFoundException = notFoundException;
        }
        oprot.WriteMessageBegin(new TMessage("listNoteVersions", TMessageType.Reply, seqid));
        result.Write(oprot);
        oprot.WriteMessageEnd();
        oprot.Transport.Flush();
      }

      /// <summary>
      /// Handles getNoteVersion, which picks one version by NoteGuid and UpdateSequenceNum. It
      /// takes three resource flags and, unlike getNote, no content flag.
      /// </summary>
      public void getNoteVersion_Process(int seqid, TProtocol iprot, TProtocol oprot)
      {
        getNoteVersion_args args = new getNoteVersion_args();
        args.Read(iprot);
        iprot.ReadMessageEnd();
        getNoteVersion_result result = new getNoteVersion_result();
        try
        {
          // UpdateSequenceNum goes to agho exactly as sent; the three trailing booleans follow the
          // same order as in getNote, minus WithContent.
          result.Success = agho.getNoteVersion(args.AuthenticationToken, args.NoteGuid, args.UpdateSequenceNum, args.WithResourcesData, args.WithResourcesRecognition, args.WithResourcesAlternateData);
        }
        catch (EDAMUserException userException)
        {
          result.UserException = userException;
        }
        catch (EDAMSystemException systemException)
        {
          result.SystemException = systemException;
        }
        catch (EDAMNotFoundException notFoundException)
        {
          result.NotFoundException = notFoundException;
        }
        oprot.WriteMessageBegin(new TMessage("getNoteVersion", TMessageType.Reply, seqid));
        result.Write(oprot);
        oprot.WriteMessageEnd();
        oprot.Transport.Flush();
      }

      /// <summary>
      /// Handles getResource, which passes four boolean flags for data, recognition, attributes and
      /// alternate data.
      /// </summary>
      public void getResource_Process(int seqid, TProtocol iprot, TProtocol oprot)
      {
        getResource_args args = new getResource_args();
        args.Read(iprot);
        iprot.ReadMessageEnd();
        getResource_result result = new getResource_result();
        try
        {
          // The four flags are positional booleans, so their order must match agho.getResource; a
          // mismatch compiles and silently changes what is returned.
          result.Success = agho.getResource(args.AuthenticationToken, args.Guid, args.WithData, args.WithRecognition, args.WithAttributes, args.WithAlternateData);
        }
        catch (EDAMUserException userException)
        {
          result.UserException = userException;
        }
        catch (EDAMSystemException systemException)
        {
          result.SystemException = systemException;
        }
        catch (EDAMNotFoundException notFoundException)
        {
          result.NotFoundException = notFoundException;
        }
        oprot.WriteMessageBegin(new TMessage("getResource", TMessageType.Reply, seqid));
        result.Write(oprot);
        oprot.WriteMessageEnd();
        oprot.Transport.Flush();
      }

      /// <summary>
      /// Handles getResourceApplicationData for a resource Guid, with the same sequence and
      /// exception mapping as the note version.
      /// </summary>
      public void getResourceApplicationData_Process(int seqid, TProtocol iprot, TProtocol oprot)
      {
        getResourceApplicationData_args args = new getResourceApplicationData_args();
        args.Read(iprot);
        iprot.ReadMessageEnd();
        getResourceApplicationData_result result = new getResourceApplicationData_result();
        try
        {
          // Only the token and Guid are forwarded; the result is relayed as Success.
          result.Success = agho.getResourceApplicationData(args.AuthenticationToken, args.Guid);
        }
        catch (EDAMUserException userException)
        {
          result.UserException = userException;
        }
        catch (EDAMSystemException systemException)
        {
          result.SystemException = systemException;
        }
        catch (EDAMNotFoundException notFoundException)
        {
          result.NotFoundException = notFoundException;
        }
        // As in every method here, the reply echoes the caller's seqid and is flushed right after
        // it is written.
        oprot.WriteMessageBegin(new TMessage("getResourceApplicationData", TMessageType.Reply, seqid));
        result.Write(oprot);
        oprot.WriteMessageEnd();
        oprot.Transport.Flush();
      }

    }
  }
}
