/*
 * Defines the protobuf message types a friends client exchanges with a server. Five request types
 * carry a Token string, and three of them also carry a Friend string. One reply holds a Message
 * string, and two replies hold lists of strings. FriendsReflection builds one file descriptor on
 * first use and registers every message class with its parser and property names; each class's
 * Descriptor property looks up its entry there by position. Each message writes through WriteTo
 * and InternalWriteTo, sizes itself with CalculateSize, and parses through a static parser whose
 * InternalMergeFrom loop dispatches on wire tags, keeping unrecognised tags for re-output.
 */
using Google.Protobuf;
using Google.Protobuf.Collections;
using Google.Protobuf.Reflection;
using Grpc.Core;
using System;

namespace GrpcFriendsClient
{
    /// <summary>
    /// Holder for the reflection information of Protos/friends.proto. MessageTypes lists the
    /// messages in the order in which the file declares them.
    /// </summary>
    public static class FriendsReflection
    {
        /// <summary>
        /// Reading this property runs the static constructor below if it has not run yet. The
        /// runtime runs that constructor once, even when several threads touch the class at the
        /// same time, so every caller sees the same fully built descriptor.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode, System.CodeDom.Compiler.GeneratedCode("protoc", null)] public static Google.Protobuf.Reflection.FileDescriptor Descriptor { get { return descriptor; } }
        /// <summary>
        /// Only the static constructor writes this field, and it is read only through Descriptor;
        /// no other code assigns it.
        /// </summary>
        private static Google.Protobuf.Reflection.FileDescriptor descriptor;

        /// <summary>
        /// Builds the file descriptor the first time any member of FriendsReflection is used. Every
        /// message class's Descriptor property ends up here, so the first descriptor lookup,
        /// ToString call or JSON formatting pays the one-time cost of decoding and cross-linking
        /// the schema.
        /// </summary>
        static FriendsReflection()
        {
            // The Base64 text is the serialized schema the library takes as input; it is decoded
            // here and passed on unchanged. Any edit to these string pieces breaks decoding or
            // produces a different schema, so they are treated as one opaque block.
            byte[] descriptorData = System.Convert.FromBase64String(
                string.Concat(
                    "ChRQcm90b3MvZnJpZW5kcy5wcm90bxIHZnJpZW5kcyI0ChNBY2NlcHRJbnZp",
                    "dGVSZXF1ZXN0Eg0KBXRva2VuGAEgASgJEg4KBmZyaWVuZBgCIAEoCSIhCg5J",
                    "bnZpdGVSZXNwb25zZRIPCgdtZXNzYWdlGAEgASgJIiIKEUdldEZyaWVuZHNS",
                    "ZXF1ZXN0Eg0KBXRva2VuGAEgASgJIiIKEUdldEludml0ZXNSZXF1ZXN0Eg0K",
                    "BXRva2VuGAEgASgJIjQKE1JlamVjdEludml0ZVJlcXVlc3QSDQoFdG9rZW4Y",
                    "ASABKAkSDgoGZnJpZW5kGAIgASgJIjQKE0ludml0ZUZyaWVuZFJlcXVlc3QS",
                    "DQoFdG9rZW4YASABKAkSDgoGZnJpZW5kGAIgASgJIiUKEkdldEZyaWVuZHNS",
                    "ZXNwb25zZRIPCgdmcmllbmRzGAEgAygJIiUKEkdldEludml0ZXNSZXNwb25z",
                    "ZRIPCgdpbnZpdGVzGAEgAygJMlwKE0FjY2VwdEludml0ZVNlcnZpY2USRQoM",
                    "QWNjZXB0SW52aXRlEhwuZnJpZW5kcy5BY2NlcHRJbnZpdGVSZXF1ZXN0Ghcu",
                    "ZnJpZW5kcy5JbnZpdGVSZXNwb25zZTJcChNSZWplY3RJbnZpdGVTZXJ2aWNl",
                    "EkUKDFJlamVjdEludml0ZRIcLmZyaWVuZHMuUmVqZWN0SW52aXRlUmVxdWVz",
                    "dBoXLmZyaWVuZHMuSW52aXRlUmVzcG9uc2UyXAoTSW52aXRlRnJpZW5kU2Vy",
                    "dmljZRJFCgxJbnZpdGVGcmllbmQSHC5mcmllbmRzLkludml0ZUZyaWVuZFJl",
                    "cXVlc3QaFy5mcmllbmRzLkludml0ZVJlc3BvbnNlMloKEUdldEZyaWVuZHNT",
                    "ZXJ2aWNlEkUKCkdldEZyaWVuZHMSGi5mcmllbmRzLkdldEZyaWVuZHNSZXF1",
                    "ZXN0GhsuZnJpZW5kcy5HZXRGcmllbmRzUmVzcG9uc2UyWgoRR2V0SW52aXRl",
                    "c1NlcnZpY2USRQoKR2V0SW52aXRlcxIaLmZyaWVuZHMuR2V0SW52aXRlc1Jl",
                    "cXVlc3QaGy5mcmllbmRzLkdldEludml0ZXNSZXNwb25zZUIUqgIRR3JwY0Zy",
                    "aWVuZHNDbGllbnRiBnByb3RvMw=="));
            // The empty array says the schema depends on no other descriptor files. The outer type
            // info passes null for file-level enums and extensions and lists the eight message
            // classes, which the library pairs with the schema's messages by position.
            descriptor = Google.Protobuf.Reflection.FileDescriptor.FromGeneratedCode(descriptorData,
                new Google.Protobuf.Reflection.FileDescriptor[] { },
                new Google.Protobuf.Reflection.GeneratedClrTypeInfo(null, null, new Google.Protobuf.Reflection.GeneratedClrTypeInfo[] {
                    new Google.Protobuf.Reflection.GeneratedClrTypeInfo(typeof(AcceptInviteRequest), AcceptInviteRequest.Parser, new[]{ "Token", "Friend" }, null, null, null, null),
                    new Google.Protobuf.Reflection.GeneratedClrTypeInfo(typeof(InviteResponse), InviteResponse.Parser, new[]{ "Message" }, null, null, null, null),
                    new Google.Protobuf.Reflection.GeneratedClrTypeInfo(typeof(GetFriendsRequest), GetFriendsRequest.Parser, new[]{ "Token" }, null, null, null, null),
                    new Google.Protobuf.Reflection.GeneratedClrTypeInfo(typeof(GetInvitesRequest), GetInvitesRequest.Parser, new[]{ "Token" }, null, null, null, null),
                    new Google.Protobuf.Reflection.GeneratedClrTypeInfo(typeof(RejectInviteRequest), RejectInviteRequest.Parser, new[]{ "Token", "Friend" }, null, null, null, null),
                    new Google.Protobuf.Reflection.GeneratedClrTypeInfo(typeof(InviteFriendRequest), InviteFriendRequest.Parser, new[]{ "Token", "Friend" }, null, null, null, null),
                    new Google.Protobuf.Reflection.GeneratedClrTypeInfo(typeof(GetFriendsResponse), GetFriendsResponse.Parser, new[]{ "Friends" }, null, null, null, null),
                    new Google.Protobuf.Reflection.GeneratedClrTypeInfo(typeof(GetInvitesResponse), GetInvitesResponse.Parser, new[]{ "Invites" }, null, null, null, null)
                }));
        }
    }

    /// <summary>
    /// Request carrying a session token and the name of the friend whose invitation is accepted.
    /// </summary>
    public sealed class AcceptInviteRequest : IMessage<AcceptInviteRequest>, IBufferMessage
    {
        /// <summary>
        /// One parser instance serves all callers. For each parse it builds a new
        /// AcceptInviteRequest through the factory in _parser, so separate parses never share an
        /// instance.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode, System.CodeDom.Compiler.GeneratedCode("protoc", null)] public static Google.Protobuf.MessageParser<AcceptInviteRequest> Parser { get { return _parser; } }
        /// <summary>
        /// Index 0 is this message's slot in the list built by FriendsReflection, where
        /// AcceptInviteRequest is the first registered class.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode, System.CodeDom.Compiler.GeneratedCode("protoc", null)] public static Google.Protobuf.Reflection.MessageDescriptor Descriptor { get { return global::GrpcFriendsClient.FriendsReflection.Descriptor.MessageTypes[0]; } }
        /// <summary>
        /// This is an explicit interface member, so code that holds only an IMessage, such as the
        /// library's formatters, reaches the same static descriptor as code that names the class.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode, System.CodeDom.Compiler.GeneratedCode("protoc", null)] Google.Protobuf.Reflection.MessageDescriptor Google.Protobuf.IMessage.Descriptor { get { return Descriptor; } }

        /// <summary>
        /// Stays null until parsing meets a tag this class does not handle, or a merge or copy
        /// brings some in. The writing, sizing and hashing steps test for null before using it, and
        /// null simply means there is nothing extra.
        /// </summary>
        private Google.Protobuf.UnknownFieldSet _unknownFields;
        /// <summary>
        /// Field number 1. Tag 10, used when writing and parsing Token, is this number shifted left
        /// three bits plus wire type 2, so the constant and those tags change together.
        /// </summary>
        public const int TokenFieldNumber = 1;

        /// <summary>
        /// Starts as "", the proto3 default. The setter rejects null, so this is never null and the
        /// Length tests below never throw.
        /// </summary>
        private string token_ = "";

        /// <summary>
        /// Field number 2, which yields tag 18 for Friend: 2 × 8 + 2.
        /// </summary>
        public const int FriendFieldNumber = 2;
        private string friend_ = "";
        
        /// <summary>
        /// Creates an empty request with Token and Friend at "" and no unknown fields, so
        /// CalculateSize returns 0 and nothing is written.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode, System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public AcceptInviteRequest() { }
        [System.Diagnostics.DebuggerNonUserCode, System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public AcceptInviteRequest(AcceptInviteRequest other) : this()
        {
            // Copies the backing fields directly and bypasses the setters; the source's fields are
            // already non-null, so no check is needed. Passing null as other throws
            // NullReferenceException here.
            token_ = other.token_;
            friend_ = other.friend_;
            // Gives the copy its own unknown-field set, so later merges into either message do not
            // show up in the other; a null set stays null.
            _unknownFields = Google.Protobuf.UnknownFieldSet.Clone(other._unknownFields);
        }
        /// <summary>
        /// Returns a new instance through the copy constructor, equal to this one by Equals.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode, System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public AcceptInviteRequest Clone() { return new AcceptInviteRequest(this); }
        [System.Diagnostics.DebuggerNonUserCode, System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public string Token
        {
            get { return token_; }
            // Assigning null throws ArgumentNullException. Assign "" to clear the value, which
            // also keeps Token off the wire.
            set { token_ = Google.Protobuf.ProtoPreconditions.CheckNotNull(value, "value"); }
        }
        [System.Diagnostics.DebuggerNonUserCode, System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public string Friend
        {
            get { return friend_; }
            // Same null rule as Token. The value is stored as given, so whitespace and letter case
            // are kept and later compared exactly by Equals.
            set { friend_ = Google.Protobuf.ProtoPreconditions.CheckNotNull(value, "value"); }
        }
        /// <summary>
        /// The as-cast turns any other type into null, so an InviteFriendRequest with the same
        /// Token and Friend is still unequal to this request.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode, System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public override bool Equals(object other) { return Equals(other as AcceptInviteRequest); }
        [System.Diagnostics.DebuggerNonUserCode, System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public bool Equals(AcceptInviteRequest other)
        {
            // Null is never equal, and the same reference is equal without comparing fields.
            if (ReferenceEquals(other, null)) { return false; }
            if (ReferenceEquals(other, this)) { return true; }
            // String inequality compares by ordinal content, so "Bob" and "bob" make two requests
            // unequal.
            if (Token != other.Token) return false;
            if (Friend != other.Friend) return false;
            // object.Equals is true when both sets are null and false when only one is, so a
            // request that has picked up unknown fields differs from one that has none.
            return Equals(_unknownFields, other._unknownFields);
        }
        [System.Diagnostics.DebuggerNonUserCode, System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public override int GetHashCode()
        {
            // Non-empty fields are folded in with XOR onto a seed of 1. The result does not depend
            // on the order of the steps, and an empty field adds nothing.
            int hash = 1;
            if (Token.Length != 0) hash ^= Token.GetHashCode();
            // When Token and Friend hold the same text their hashes cancel: Token "x" and Friend
            // "x" give 1 ^ h ^ h = 1 before any unknown fields are mixed in.
            if (Friend.Length != 0) hash ^= Friend.GetHashCode();
            if (_unknownFields != null)
            {
                hash ^= _unknownFields.GetHashCode();
            }
            return hash;
        }
        [System.Diagnostics.DebuggerNonUserCode, System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public override string ToString()
        {
            // Formats the message as JSON text through its descriptor, so the first call also runs
            // FriendsReflection's static constructor if nothing else has.
            return Google.Protobuf.JsonFormatter.ToDiagnosticString(this);
        }
        [System.Diagnostics.DebuggerNonUserCode, System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public void WriteTo(Google.Protobuf.CodedOutputStream output)
        {
            // Extension methods such as ToByteArray call CalculateSize to size the buffer and then
            // this method, which hands a write context to InternalWriteTo. The two methods must
            // therefore agree on every byte.
            output.WriteRawMessage(this);
        }
        [System.Diagnostics.DebuggerNonUserCode, System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        void Google.Protobuf.IBufferMessage.InternalWriteTo(ref Google.Protobuf.WriteContext output)
        {
            // Fields are written in field-number order. The parser below accepts them in any
            // order, but a fixed order makes equal messages serialize to identical bytes.
            if (Token.Length != 0)
            {
                // With Token "abc" this writes 0x0A, then the length 3 as one byte, then the three
                // UTF-8 bytes.
                output.WriteRawTag(10);
                output.WriteString(Token);
            }
            if (Friend.Length != 0)
            {
                // With Friend "bob" this writes 0x12, 0x03 and the three letters, directly after
                // the Token bytes.
                output.WriteRawTag(18);
                output.WriteString(Friend);
            }
            if (_unknownFields != null)
            {
                // Unknown fields are written after both known fields, so their position relative
                // to Token and Friend in the original input is not kept.
                _unknownFields.WriteTo(ref output);
            }
        }
        [System.Diagnostics.DebuggerNonUserCode, System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public int CalculateSize()
        {
            // The total must equal the number of bytes InternalWriteTo emits, and each branch here
            // mirrors one branch there.
            int size = 0;
            if (Token.Length != 0)
            {
                // ComputeStringSize counts the length prefix and the UTF-8 bytes. A 200-character
                // ASCII token needs a two-byte prefix because 200 is above 127, so this adds 1 + 2
                // + 200 = 203.
                size += 1 + Google.Protobuf.CodedOutputStream.ComputeStringSize(Token);
            }
            if (Friend.Length != 0)
            {
                // Friend "bob" adds 1 + 1 + 3 = 5, so Token "abc" with Friend "bob" totals 10,
                // matching the ten bytes written above.
                size += 1 + Google.Protobuf.CodedOutputStream.ComputeStringSize(Friend);
            }
            if (_unknownFields != null)
            {
                // Adds the exact encoded size of the stored unknown fields, their tags included.
                size += _unknownFields.CalculateSize();
            }
            return size;
        }
        [System.Diagnostics.DebuggerNonUserCode, System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public void MergeFrom(AcceptInviteRequest other)
        {
            // A null source leaves this request unchanged.
            if (other == null)
            {
                return;
            }
            // Only non-empty source values overwrite. Merging Token "t2" with Friend "" into Token
            // "t1" with Friend "bob" gives Token "t2" and Friend "bob".
            if (other.Token.Length != 0)
            {
                Token = other.Token;
            }
            if (other.Friend.Length != 0)
            {
                Friend = other.Friend;
            }
            // Adds the source's unknown fields to this message's set, creating one if needed; when
            // both sides are null the result stays null.
            _unknownFields = Google.Protobuf.UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
        }
        [System.Diagnostics.DebuggerNonUserCode, System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public void MergeFrom(Google.Protobuf.CodedInputStream input)
        {
            input.ReadRawMessage(this);
        }
        [System.Diagnostics.DebuggerNonUserCode, System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        void Google.Protobuf.IBufferMessage.InternalMergeFrom(ref Google.Protobuf.ParseContext input)
        {
            uint tag;
            // ReadTag returns 0 once the input is used up, which is how the loop ends normally.
            while ((tag = input.ReadTag()) != 0)
            {
                switch (tag)
                {
                    default:
                        // Any tag other than 10 or 18, such as 24 for a field-3 varint from a peer
                        // using a larger schema, is stored rather than rejected.
                        _unknownFields = Google.Protobuf.UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
                        break;
                    case 10:
                        {
                            // Goes through the Token setter. ReadString returns a string rather
                            // than null, so the null check there passes. A second tag 10 in the
                            // same input replaces the first value.
                            Token = input.ReadString();
                            break;
                        }
                    case 18:
                        {
                            // Tag 18 sets Friend. If Friend arrives before Token the result is the
                            // same, since each case assigns only its own field.
                            Friend = input.ReadString();
                            break;
                        }
                }
            }
        }

        /// <summary>
        /// Declared at the end of the class but still set before Parser is first read, because
        /// static field initializers run when the type is initialized.
        /// </summary>
        private static readonly Google.Protobuf.MessageParser<AcceptInviteRequest> _parser = new Google.Protobuf.MessageParser<AcceptInviteRequest>(() => new AcceptInviteRequest());
    }

    /// <summary>
    /// The server's answer to an invitation sent, accepted or rejected.
    /// </summary>
    public sealed class InviteResponse : IMessage<InviteResponse>, IBufferMessage
    {
        /// <summary>
        /// Each parse through this parser starts from a new InviteResponse whose Message is "".
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode, System.CodeDom.Compiler.GeneratedCode("protoc", null)] public static Google.Protobuf.MessageParser<InviteResponse> Parser { get { return _parser; } }
        /// <summary>
        /// Index 1 matches InviteResponse's second position in FriendsReflection's list of
        /// registered classes.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode, System.CodeDom.Compiler.GeneratedCode("protoc", null)] public static Google.Protobuf.Reflection.MessageDescriptor Descriptor { get { return global::GrpcFriendsClient.FriendsReflection.Descriptor.MessageTypes[1]; } }
        [System.Diagnostics.DebuggerNonUserCode, System.CodeDom.Compiler.GeneratedCode("protoc", null)] Google.Protobuf.Reflection.MessageDescriptor Google.Protobuf.IMessage.Descriptor { get { return Descriptor; } }

        /// <summary>
        /// Null until a parse or merge stores tags other than 10; it is checked before writing,
        /// sizing and hashing.
        /// </summary>
        private Google.Protobuf.UnknownFieldSet _unknownFields;
        /// <summary>
        /// Field number 1, giving tag 10 for Message. The request types use the same tag for Token,
        /// so only the message type that reads the bytes decides which meaning it has.
        /// </summary>
        public const int MessageFieldNumber = 1;

        /// <summary>
        /// Never null: it starts as "" and the setter rejects null. An empty Message is not written
        /// at all, so a reply with no text serializes to zero bytes.
        /// </summary>
        private string message_ = "";
        
        [System.Diagnostics.DebuggerNonUserCode, System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public InviteResponse() { }
        [System.Diagnostics.DebuggerNonUserCode, System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public InviteResponse(InviteResponse other) : this()
        {
            // Copies the string reference directly and bypasses the setter's null check; a null
            // other throws NullReferenceException.
            message_ = other.message_;
            _unknownFields = Google.Protobuf.UnknownFieldSet.Clone(other._unknownFields);
        }
        [System.Diagnostics.DebuggerNonUserCode, System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public InviteResponse Clone() { return new InviteResponse(this); }
        [System.Diagnostics.DebuggerNonUserCode, System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public string Message
        {
            get { return message_; }
            // Null throws ArgumentNullException; "" is the way to store no text.
            set { message_ = Google.Protobuf.ProtoPreconditions.CheckNotNull(value, "value"); }
        }
        [System.Diagnostics.DebuggerNonUserCode, System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public override bool Equals(object other) { return Equals(other as InviteResponse); }
        [System.Diagnostics.DebuggerNonUserCode, System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public bool Equals(InviteResponse other)
        {
            if (ReferenceEquals(other, null)) { return false; }
            if (ReferenceEquals(other, this)) { return true; }
            // Compares the text by ordinal content, then falls through to the unknown fields, so
            // identical text is not enough when one side carries extra tags.
            if (Message != other.Message) return false;
            return Equals(_unknownFields, other._unknownFields);
        }
        [System.Diagnostics.DebuggerNonUserCode, System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public override int GetHashCode()
        {
            int hash = 1;
            // With no unknown fields, an empty Message hashes to 1 and any other text to 1 XOR the
            // string's hash.
            if (Message.Length != 0) hash ^= Message.GetHashCode();
            if (_unknownFields != null)
            {
                hash ^= _unknownFields.GetHashCode();
            }
            return hash;
        }
        [System.Diagnostics.DebuggerNonUserCode, System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public override string ToString()
        {
            // Builds JSON text from the descriptor, for logs and debugging.
            return Google.Protobuf.JsonFormatter.ToDiagnosticString(this);
        }
        [System.Diagnostics.DebuggerNonUserCode, System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public void WriteTo(Google.Protobuf.CodedOutputStream output)
        {
            // Delegates to InternalWriteTo through the stream's write context.
            output.WriteRawMessage(this);
        }
        [System.Diagnostics.DebuggerNonUserCode, System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        void Google.Protobuf.IBufferMessage.InternalWriteTo(ref Google.Protobuf.WriteContext output)
        {
            // Message "ok" is written as 0x0A, 0x02 and two letter bytes; "" writes nothing.
            if (Message.Length != 0)
            {
                output.WriteRawTag(10);
                output.WriteString(Message);
            }
            if (_unknownFields != null)
            {
                _unknownFields.WriteTo(ref output);
            }
        }
        [System.Diagnostics.DebuggerNonUserCode, System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public int CalculateSize()
        {
            int size = 0;
            if (Message.Length != 0)
            {
                // For Message "ok" this adds 1 + 1 + 2 = 4, the four bytes InternalWriteTo writes
                // for it.
                size += 1 + Google.Protobuf.CodedOutputStream.ComputeStringSize(Message);
            }
            if (_unknownFields != null)
            {
                size += _unknownFields.CalculateSize();
            }
            return size;
        }
        [System.Diagnostics.DebuggerNonUserCode, System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public void MergeFrom(InviteResponse other)
        {
            if (other == null)
            {
                return;
            }
            // An empty source Message is skipped, so merging cannot clear text already present.
            if (other.Message.Length != 0)
            {
                Message = other.Message;
            }
            // Unknown fields from both messages are kept; none are dropped.
            _unknownFields = Google.Protobuf.UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
        }
        [System.Diagnostics.DebuggerNonUserCode, System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public void MergeFrom(Google.Protobuf.CodedInputStream input)
        {
            // Reads into this instance, so parsing two buffers in turn leaves the last Message
            // seen, plus the unknown fields from both.
            input.ReadRawMessage(this);
        }
        [System.Diagnostics.DebuggerNonUserCode, System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        void Google.Protobuf.IBufferMessage.InternalMergeFrom(ref Google.Protobuf.ParseContext input)
        {
            uint tag;
            // Loops until ReadTag returns 0 at the end of input.
            while ((tag = input.ReadTag()) != 0)
            {
                switch (tag)
                {
                    default:
                        // Tags other than 10 are kept, so a reply with extra fields still
                        // round-trips through this class.
                        _unknownFields = Google.Protobuf.UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
                        break;
                    case 10:
                        {
                            // A repeated tag 10 overwrites, so the last Message in the input wins.
                            Message = input.ReadString();
                            break;
                        }
                }
            }
        }

        /// <summary>
        /// Factory for the fresh InviteResponse instances that every parse fills.
        /// </summary>
        private static readonly Google.Protobuf.MessageParser<InviteResponse> _parser = new Google.Protobuf.MessageParser<InviteResponse>(() => new InviteResponse());
    }

    /// <summary>
    /// Request for the friends of the session token's user.
    /// </summary>
    public sealed class GetFriendsRequest : IMessage<GetFriendsRequest>, IBufferMessage
    {
        /// <summary>
        /// Each parse creates a new GetFriendsRequest with Token "" before reading any bytes.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode, System.CodeDom.Compiler.GeneratedCode("protoc", null)] public static Google.Protobuf.MessageParser<GetFriendsRequest> Parser { get { return _parser; } }
        /// <summary>
        /// Index 2: the third class registered in FriendsReflection.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode, System.CodeDom.Compiler.GeneratedCode("protoc", null)] public static Google.Protobuf.Reflection.MessageDescriptor Descriptor { get { return global::GrpcFriendsClient.FriendsReflection.Descriptor.MessageTypes[2]; } }
        [System.Diagnostics.DebuggerNonUserCode, System.CodeDom.Compiler.GeneratedCode("protoc", null)] Google.Protobuf.Reflection.MessageDescriptor Google.Protobuf.IMessage.Descriptor { get { return Descriptor; } }

        /// <summary>
        /// Holds tags other than 10 seen during parsing or merging; null when there are none.
        /// </summary>
        private Google.Protobuf.UnknownFieldSet _unknownFields;
        /// <summary>
        /// Field number 1 for Token, written with tag 10. GetInvitesRequest uses the same number
        /// and tag, so the bytes of one parse as the other.
        /// </summary>
        public const int TokenFieldNumber = 1;

        /// <summary>
        /// Never null. "" means no token and is left off the wire.
        /// </summary>
        private string token_ = "";
        
        [System.Diagnostics.DebuggerNonUserCode, System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public GetFriendsRequest() { }
        [System.Diagnostics.DebuggerNonUserCode, System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public GetFriendsRequest(GetFriendsRequest other) : this()
        {
            // Copies the token reference; a null other throws NullReferenceException.
            token_ = other.token_;
            _unknownFields = Google.Protobuf.UnknownFieldSet.Clone(other._unknownFields);
        }
        [System.Diagnostics.DebuggerNonUserCode, System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public GetFriendsRequest Clone() { return new GetFriendsRequest(this); }
        [System.Diagnostics.DebuggerNonUserCode, System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public string Token
        {
            get { return token_; }
            // Rejects null with ArgumentNullException; use "" to clear.
            set { token_ = Google.Protobuf.ProtoPreconditions.CheckNotNull(value, "value"); }
        }
        [System.Diagnostics.DebuggerNonUserCode, System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public override bool Equals(object other) { return Equals(other as GetFriendsRequest); }
        [System.Diagnostics.DebuggerNonUserCode, System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public bool Equals(GetFriendsRequest other)
        {
            if (ReferenceEquals(other, null)) { return false; }
            if (ReferenceEquals(other, this)) { return true; }
            // Ordinal string comparison. The unknown fields must also match for the requests to be
            // equal.
            if (Token != other.Token) return false;
            return Equals(_unknownFields, other._unknownFields);
        }
        [System.Diagnostics.DebuggerNonUserCode, System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public override int GetHashCode()
        {
            int hash = 1;
            // With one field, an empty Token and no unknown fields hash to 1; otherwise the result
            // is 1 XOR the token's hash.
            if (Token.Length != 0) hash ^= Token.GetHashCode();
            if (_unknownFields != null)
            {
                hash ^= _unknownFields.GetHashCode();
            }
            return hash;
        }
        [System.Diagnostics.DebuggerNonUserCode, System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public override string ToString()
        {
            return Google.Protobuf.JsonFormatter.ToDiagnosticString(this);
        }
        [System.Diagnostics.DebuggerNonUserCode, System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public void WriteTo(Google.Protobuf.CodedOutputStream output)
        {
            output.WriteRawMessage(this);
        }
        [System.Diagnostics.DebuggerNonUserCode, System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        void Google.Protobuf.IBufferMessage.InternalWriteTo(ref Google.Protobuf.WriteContext output)
        {
            if (Token.Length != 0)
            {
                output.WriteRawTag(10);
                // Token "abc" becomes 0x0A 0x03 and three bytes. An empty Token writes nothing,
                // giving a zero-length message.
                output.WriteString(Token);
            }
            if (_unknownFields != null)
            {
                _unknownFields.WriteTo(ref output);
            }
        }
        [System.Diagnostics.DebuggerNonUserCode, System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public int CalculateSize()
        {
            int size = 0;
            if (Token.Length != 0)
            {
                // One tag byte plus ComputeStringSize: Token "abc" gives 5 and an empty Token
                // gives 0.
                size += 1 + Google.Protobuf.CodedOutputStream.ComputeStringSize(Token);
            }
            if (_unknownFields != null)
            {
                size += _unknownFields.CalculateSize();
            }
            return size;
        }
        [System.Diagnostics.DebuggerNonUserCode, System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public void MergeFrom(GetFriendsRequest other)
        {
            if (other == null)
            {
                return;
            }
            // An empty source Token does not overwrite a non-empty one.
            if (other.Token.Length != 0)
            {
                Token = other.Token;
            }
            _unknownFields = Google.Protobuf.UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
        }
        [System.Diagnostics.DebuggerNonUserCode, System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public void MergeFrom(Google.Protobuf.CodedInputStream input)
        {
            // Parses into this instance and keeps the current Token if the input has none.
            input.ReadRawMessage(this);
        }
        [System.Diagnostics.DebuggerNonUserCode, System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        void Google.Protobuf.IBufferMessage.InternalMergeFrom(ref Google.Protobuf.ParseContext input)
        {
            uint tag;
            while ((tag = input.ReadTag()) != 0)
            {
                switch (tag)
                {
                    default:
                        // Tags other than 10 are kept and written back on output.
                        _unknownFields = Google.Protobuf.UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
                        break;
                    case 10:
                        {
                            // The last tag 10 in the input sets the final Token.
                            Token = input.ReadString();
                            break;
                        }
                }
            }
        }

        /// <summary>
        /// Factory for fresh GetFriendsRequest instances.
        /// </summary>
        private static readonly Google.Protobuf.MessageParser<GetFriendsRequest> _parser = new Google.Protobuf.MessageParser<GetFriendsRequest>(() => new GetFriendsRequest());
    }

    /// <summary>
    /// Request for the invitations sent to the session token's user.
    /// </summary>
    public sealed class GetInvitesRequest : IMessage<GetInvitesRequest>, IBufferMessage
    {
        /// <summary>
        /// Each parse builds a new GetInvitesRequest through the factory in _parser.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode, System.CodeDom.Compiler.GeneratedCode("protoc", null)] public static Google.Protobuf.MessageParser<GetInvitesRequest> Parser { get { return _parser; } }
        /// <summary>
        /// Index 3, the fourth registered class. If it drifted from the registration order, the
        /// descriptor would describe another message.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode, System.CodeDom.Compiler.GeneratedCode("protoc", null)] public static Google.Protobuf.Reflection.MessageDescriptor Descriptor { get { return global::GrpcFriendsClient.FriendsReflection.Descriptor.MessageTypes[3]; } }
        [System.Diagnostics.DebuggerNonUserCode, System.CodeDom.Compiler.GeneratedCode("protoc", null)] Google.Protobuf.Reflection.MessageDescriptor Google.Protobuf.IMessage.Descriptor { get { return Descriptor; } }

        /// <summary>
        /// Null until extra tags arrive; checked before use in writing, sizing and hashing.
        /// </summary>
        private Google.Protobuf.UnknownFieldSet _unknownFields;
        public const int TokenFieldNumber = 1;

        /// <summary>
        /// Starts as "" and stays non-null because the setter checks.
        /// </summary>
        private string token_ = "";
        
        [System.Diagnostics.DebuggerNonUserCode, System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public GetInvitesRequest() { }
        [System.Diagnostics.DebuggerNonUserCode, System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public GetInvitesRequest(GetInvitesRequest other) : this()
        {
            // Shares the immutable string and clones the unknown fields; a null other throws
            // NullReferenceException.
            token_ = other.token_;
            _unknownFields = Google.Protobuf.UnknownFieldSet.Clone(other._unknownFields);
        }
        [System.Diagnostics.DebuggerNonUserCode, System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public GetInvitesRequest Clone() { return new GetInvitesRequest(this); }
        [System.Diagnostics.DebuggerNonUserCode, System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public string Token
        {
            get { return token_; }
            // Throws ArgumentNullException on null; "" is the unset value.
            set { token_ = Google.Protobuf.ProtoPreconditions.CheckNotNull(value, "value"); }
        }
        /// <summary>
        /// A GetFriendsRequest with the same Token is not equal to this request, because the
        /// as-cast yields null for other types.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode, System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public override bool Equals(object other) { return Equals(other as GetInvitesRequest); }
        [System.Diagnostics.DebuggerNonUserCode, System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public bool Equals(GetInvitesRequest other)
        {
            if (ReferenceEquals(other, null)) { return false; }
            if (ReferenceEquals(other, this)) { return true; }
            // Token is compared exactly, by ordinal content.
            if (Token != other.Token) return false;
            return Equals(_unknownFields, other._unknownFields);
        }
        [System.Diagnostics.DebuggerNonUserCode, System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public override int GetHashCode()
        {
            int hash = 1;
            // An empty Token contributes nothing, which keeps the hash consistent with Equals.
            if (Token.Length != 0) hash ^= Token.GetHashCode();
            if (_unknownFields != null)
            {
                hash ^= _unknownFields.GetHashCode();
            }
            return hash;
        }
        [System.Diagnostics.DebuggerNonUserCode, System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public override string ToString()
        {
            return Google.Protobuf.JsonFormatter.ToDiagnosticString(this);
        }
        [System.Diagnostics.DebuggerNonUserCode, System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public void WriteTo(Google.Protobuf.CodedOutputStream output)
        {
            output.WriteRawMessage(this);
        }
        [System.Diagnostics.DebuggerNonUserCode, System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        void Google.Protobuf.IBufferMessage.InternalWriteTo(ref Google.Protobuf.WriteContext output)
        {
            if (Token.Length != 0)
            {
                // Tag 10, then length-prefixed UTF-8: Token "t" gives 0x0A, 0x01 and one byte.
                output.WriteRawTag(10);
                output.WriteString(Token);
            }
            if (_unknownFields != null)
            {
                _unknownFields.WriteTo(ref output);
            }
        }
        [System.Diagnostics.DebuggerNonUserCode, System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public int CalculateSize()
        {
            int size = 0;
            if (Token.Length != 0)
            {
                // Token "t" sizes to 1 + 1 + 1 = 3, matching the three bytes written.
                size += 1 + Google.Protobuf.CodedOutputStream.ComputeStringSize(Token);
            }
            if (_unknownFields != null)
            {
                size += _unknownFields.CalculateSize();
            }
            return size;
        }
        [System.Diagnostics.DebuggerNonUserCode, System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public void MergeFrom(GetInvitesRequest other)
        {
            if (other == null)
            {
                return;
            }
            // Only a non-empty Token from the source replaces this one.
            if (other.Token.Length != 0)
            {
                Token = other.Token;
            }
            _unknownFields = Google.Protobuf.UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
        }
        [System.Diagnostics.DebuggerNonUserCode, System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public void MergeFrom(Google.Protobuf.CodedInputStream input)
        {
            input.ReadRawMessage(this);
        }
        [System.Diagnostics.DebuggerNonUserCode, System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        void Google.Protobuf.IBufferMessage.InternalMergeFrom(ref Google.Protobuf.ParseContext input)
        {
            uint tag;
            while ((tag = input.ReadTag()) != 0)
            {
                switch (tag)
                {
                    default:
                        // Unrecognised tags are stored in _unknownFields and written back on
                        // output.
                        _unknownFields = Google.Protobuf.UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
                        break;
                    case 10:
                        {
                            // The last occurrence of tag 10 wins.
                            Token = input.ReadString();
                            break;
                        }
                }
            }
        }

        /// <summary>
        /// Supplies the fresh instances that Parser fills.
        /// </summary>
        private static readonly Google.Protobuf.MessageParser<GetInvitesRequest> _parser = new Google.Protobuf.MessageParser<GetInvitesRequest>(() => new GetInvitesRequest());
    }

    /// <summary>
    /// Request carrying a session token and the name of the friend whose invitation is rejected.
    /// Token is field 1 and Friend is field 2, both strings.
    /// </summary>
    public sealed class RejectInviteRequest : IMessage<RejectInviteRequest>, IBufferMessage
    {
        /// <summary>
        /// Parser bound to RejectInviteRequest. AcceptInviteRequest and InviteFriendRequest share
        /// this wire layout, so which parser reads the bytes decides the type.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode, System.CodeDom.Compiler.GeneratedCode("protoc", null)] public static Google.Protobuf.MessageParser<global::GrpcFriendsClient.RejectInviteRequest> Parser { get { return _parser; } }
        /// <summary>
        /// The index is this message's position in the file descriptor's message list. If messages
        /// are reordered in the schema without regenerating, it points at the wrong type.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode, System.CodeDom.Compiler.GeneratedCode("protoc", null)] public static Google.Protobuf.Reflection.MessageDescriptor Descriptor { get { return global::GrpcFriendsClient.FriendsReflection.Descriptor.MessageTypes[4]; } }
        /// <summary>
        /// Explicit IMessage member returning the same descriptor as the static property.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode, System.CodeDom.Compiler.GeneratedCode("protoc", null)] Google.Protobuf.Reflection.MessageDescriptor Google.Protobuf.IMessage.Descriptor { get { return Descriptor; } }

        /// <summary>
        /// Null until unknown tags arrive. Clone copies it, MergeFrom merges it and Equals compares
        /// it.
        /// </summary>
        private Google.Protobuf.UnknownFieldSet _unknownFields;
        public const int TokenFieldNumber = 1;

        private string token_ = "";

        public const int FriendFieldNumber = 2;
        /// <summary>
        /// Friend starts as "" like Token, and its setter keeps it non-null.
        /// </summary>
        private string friend_ = "";
        
        [System.Diagnostics.DebuggerNonUserCode, System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public RejectInviteRequest() { }
        [System.Diagnostics.DebuggerNonUserCode, System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public RejectInviteRequest(RejectInviteRequest other) : this()
        {
            // Strings are immutable, so sharing them with the source is enough for an independent
            // copy.
            token_ = other.token_;
            friend_ = other.friend_;
            _unknownFields = Google.Protobuf.UnknownFieldSet.Clone(other._unknownFields);
        }
        [System.Diagnostics.DebuggerNonUserCode, System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public RejectInviteRequest Clone() { return new RejectInviteRequest(this); }
        [System.Diagnostics.DebuggerNonUserCode, System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public string Token
        {
            get { return token_; }
            // CheckNotNull throws on null, so use "" to mean unset.
            set { token_ = Google.Protobuf.ProtoPreconditions.CheckNotNull(value, "value"); }
        }
        [System.Diagnostics.DebuggerNonUserCode, System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public string Friend
        {
            get { return friend_; }
            // Same null rule as Token: null throws ArgumentNullException.
            set { friend_ = Google.Protobuf.ProtoPreconditions.CheckNotNull(value, "value"); }
        }
        [System.Diagnostics.DebuggerNonUserCode, System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public override bool Equals(object other) { return Equals(other as RejectInviteRequest); }
        [System.Diagnostics.DebuggerNonUserCode, System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public bool Equals(RejectInviteRequest other)
        {
            if (ReferenceEquals(other, null)) { return false; }
            if (ReferenceEquals(other, this)) { return true; }
            if (Token != other.Token) return false;
            if (Friend != other.Friend) return false;
            // Unknown fields take part in equality, so two requests with the same Token and Friend
            // but different unknown data are not equal.
            return Equals(_unknownFields, other._unknownFields);
        }
        [System.Diagnostics.DebuggerNonUserCode, System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public override int GetHashCode()
        {
            int hash = 1;
            // Empty fields are skipped here just as they are on the wire. Equal messages still get
            // equal hashes because "" compares equal in Equals.
            if (Token.Length != 0) hash ^= Token.GetHashCode();
            // Swapping the Token and Friend values gives the same hash, because XOR ignores order.
            // Equals still tells such messages apart.
            if (Friend.Length != 0) hash ^= Friend.GetHashCode();
            if (_unknownFields != null)
            {
                hash ^= _unknownFields.GetHashCode();
            }
            return hash;
        }
        [System.Diagnostics.DebuggerNonUserCode, System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public override string ToString()
        {
            return Google.Protobuf.JsonFormatter.ToDiagnosticString(this);
        }
        [System.Diagnostics.DebuggerNonUserCode, System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public void WriteTo(Google.Protobuf.CodedOutputStream output)
        {
            // WriteRawMessage calls InternalWriteTo below. Fields go out in field-number order,
            // followed by any unknown fields.
            output.WriteRawMessage(this);
        }
        [System.Diagnostics.DebuggerNonUserCode, System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        void Google.Protobuf.IBufferMessage.InternalWriteTo(ref Google.Protobuf.WriteContext output)
        {
            // Empty strings are the proto3 default and are left off the wire entirely, so a reader
            // cannot tell "" from an absent field.
            if (Token.Length != 0)
            {
                // Tag 10 is field 1 with wire type 2 (length-delimited): (1 << 3) | 2 = 10. It
                // fits in one varint byte, which is why CalculateSize adds exactly 1 for it.
                output.WriteRawTag(10);
                output.WriteString(Token);
            }
            if (Friend.Length != 0)
            {
                // Tag 18 is field 2, length-delimited: (2 << 3) | 2 = 18.
                output.WriteRawTag(18);
                output.WriteString(Friend);
            }
            if (_unknownFields != null)
            {
                // Unknown fields come after Friend, wherever they appeared in the input.
                _unknownFields.WriteTo(ref output);
            }
        }
        [System.Diagnostics.DebuggerNonUserCode, System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public int CalculateSize()
        {
            int size = 0;
            if (Token.Length != 0)
            {
                // One byte for the tag, plus the length prefix and the UTF-8 bytes. For Token
                // "abc" that is 1 + 1 + 3 = 5. This sum must match what InternalWriteTo emits, so
                // change both together.
                size += 1 + Google.Protobuf.CodedOutputStream.ComputeStringSize(Token);
            }
            if (Friend.Length != 0)
            {
                // Friend "bob" adds 5 bytes, so together with Token "abc" the message is 10 bytes.
                size += 1 + Google.Protobuf.CodedOutputStream.ComputeStringSize(Friend);
            }
            if (_unknownFields != null)
            {
                size += _unknownFields.CalculateSize();
            }
            return size;
        }
        [System.Diagnostics.DebuggerNonUserCode, System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public void MergeFrom(RejectInviteRequest other)
        {
            // A null source is ignored rather than throwing.
            if (other == null)
            {
                return;
            }
            // An empty source value is skipped, so merging can set Token or Friend but never clear
            // them back to "".
            if (other.Token.Length != 0)
            {
                Token = other.Token;
            }
            if (other.Friend.Length != 0)
            {
                Friend = other.Friend;
            }
            // Unknown fields from the source are added to this message's set rather than replacing
            // it.
            _unknownFields = Google.Protobuf.UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
        }
        [System.Diagnostics.DebuggerNonUserCode, System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public void MergeFrom(Google.Protobuf.CodedInputStream input)
        {
            // Fills this instance from the stream. Existing values survive unless the input
            // carries their tags.
            input.ReadRawMessage(this);
        }
        [System.Diagnostics.DebuggerNonUserCode, System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        void Google.Protobuf.IBufferMessage.InternalMergeFrom(ref Google.Protobuf.ParseContext input)
        {
            uint tag;
            // ReadTag returns 0 at the end of input, which ends the loop. If a field appears more
            // than once, the last value read wins.
            while ((tag = input.ReadTag()) != 0)
            {
                switch (tag)
                {
                    default:
                        // Tags not listed below are kept and written back out by InternalWriteTo,
                        // so a round trip does not drop them. This includes field 1 or 2 sent with
                        // another wire type.
                        _unknownFields = Google.Protobuf.UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
                        break;
                    case 10:
                        {
                            // Tag 10 assigns Token through its setter.
                            Token = input.ReadString();
                            break;
                        }
                    case 18:
                        {
                            // Tag 18 assigns Friend, and the two fields may arrive in either
                            // order.
                            Friend = input.ReadString();
                            break;
                        }
                }
            }
        }

        /// <summary>
        /// Each parse starts from a fresh instance, so fields missing from the input stay "" or
        /// empty.
        /// </summary>
        private static readonly Google.Protobuf.MessageParser<RejectInviteRequest> _parser = new Google.Protobuf.MessageParser<RejectInviteRequest>(() => new RejectInviteRequest());
    }

    /// <summary>
    /// Request carrying a session token and the friend to invite. It has the same fields and tags
    /// as RejectInviteRequest, so its bytes would parse as either type. Only the call it is sent
    /// with tells them apart.
    /// </summary>
    public sealed class InviteFriendRequest : IMessage<InviteFriendRequest>, IBufferMessage
    {
        /// <summary>
        /// Parser that yields a fresh InviteFriendRequest for each parse.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode, System.CodeDom.Compiler.GeneratedCode("protoc", null)] public static Google.Protobuf.MessageParser<InviteFriendRequest> Parser { get { return _parser; } }
        /// <summary>
        /// Index 5, the sixth registered class.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode, System.CodeDom.Compiler.GeneratedCode("protoc", null)] public static Google.Protobuf.Reflection.MessageDescriptor Descriptor { get { return global::GrpcFriendsClient.FriendsReflection.Descriptor.MessageTypes[5]; } }
        [System.Diagnostics.DebuggerNonUserCode, System.CodeDom.Compiler.GeneratedCode("protoc", null)] Google.Protobuf.Reflection.MessageDescriptor Google.Protobuf.IMessage.Descriptor { get { return Descriptor; } }

        /// <summary>
        /// Holds unrecognised tags; null when there are none.
        /// </summary>
        private Google.Protobuf.UnknownFieldSet _unknownFields;
        public const int TokenFieldNumber = 1;

        /// <summary>
        /// Both strings start as "" and the setters keep them non-null.
        /// </summary>
        private string token_ = "";

        public const int FriendFieldNumber = 2;
        private string friend_ = "";
        
        [System.Diagnostics.DebuggerNonUserCode, System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public InviteFriendRequest() { }
        [System.Diagnostics.DebuggerNonUserCode, System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public InviteFriendRequest(InviteFriendRequest other) : this()
        {
            // A null other throws NullReferenceException on this line.
            token_ = other.token_;
            friend_ = other.friend_;
            // Clones the unknown fields so the two messages do not share a mutable set.
            _unknownFields = Google.Protobuf.UnknownFieldSet.Clone(other._unknownFields);
        }
        [System.Diagnostics.DebuggerNonUserCode, System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public InviteFriendRequest Clone() { return new InviteFriendRequest(this); }
        [System.Diagnostics.DebuggerNonUserCode, System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public string Token
        {
            get { return token_; }
            // Null throws ArgumentNullException.
            set { token_ = Google.Protobuf.ProtoPreconditions.CheckNotNull(value, "value"); }
        }
        [System.Diagnostics.DebuggerNonUserCode, System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public string Friend
        {
            get { return friend_; }
            // Stores the friend text as given; no trimming or case change happens.
            set { friend_ = Google.Protobuf.ProtoPreconditions.CheckNotNull(value, "value"); }
        }
        [System.Diagnostics.DebuggerNonUserCode, System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public override bool Equals(object other) { return Equals(other as InviteFriendRequest); }
        [System.Diagnostics.DebuggerNonUserCode, System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public bool Equals(InviteFriendRequest other)
        {
            if (ReferenceEquals(other, null)) { return false; }
            if (ReferenceEquals(other, this)) { return true; }
            if (Token != other.Token) return false;
            if (Friend != other.Friend) return false;
            // The requests are equal only when Token, Friend and the unknown fields all match.
            return Equals(_unknownFields, other._unknownFields);
        }
        [System.Diagnostics.DebuggerNonUserCode, System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public override int GetHashCode()
        {
            int hash = 1;
            if (Token.Length != 0) hash ^= Token.GetHashCode();
            // Both non-empty fields are XORed in, so Token "a" with Friend "b" hashes the same as
            // Token "b" with Friend "a".
            if (Friend.Length != 0) hash ^= Friend.GetHashCode();
            if (_unknownFields != null)
            {
                hash ^= _unknownFields.GetHashCode();
            }
            return hash;
        }
        [System.Diagnostics.DebuggerNonUserCode, System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public override string ToString()
        {
            return Google.Protobuf.JsonFormatter.ToDiagnosticString(this);
        }
        [System.Diagnostics.DebuggerNonUserCode, System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public void WriteTo(Google.Protobuf.CodedOutputStream output)
        {
            // Runs InternalWriteTo through the stream's write context.
            output.WriteRawMessage(this);
        }
        [System.Diagnostics.DebuggerNonUserCode, System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        void Google.Protobuf.IBufferMessage.InternalWriteTo(ref Google.Protobuf.WriteContext output)
        {
            // Empty strings are not written, so "" and absent look the same to the reader.
            if (Token.Length != 0)
            {
                // Tag 10: field 1, length-delimited; see RejectInviteRequest.
                output.WriteRawTag(10);
                output.WriteString(Token);
            }
            if (Friend.Length != 0)
            {
                // Tag 18: field 2, length-delimited.
                output.WriteRawTag(18);
                output.WriteString(Friend);
            }
            if (_unknownFields != null)
            {
                _unknownFields.WriteTo(ref output);
            }
        }
        [System.Diagnostics.DebuggerNonUserCode, System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public int CalculateSize()
        {
            int size = 0;
            if (Token.Length != 0)
            {
                // 1 tag byte + length prefix + UTF-8 bytes. Keep this in step with
                // InternalWriteTo.
                size += 1 + Google.Protobuf.CodedOutputStream.ComputeStringSize(Token);
            }
            if (Friend.Length != 0)
            {
                // Friend "bob" contributes 1 + 1 + 3 = 5 bytes.
                size += 1 + Google.Protobuf.CodedOutputStream.ComputeStringSize(Friend);
            }
            if (_unknownFields != null)
            {
                size += _unknownFields.CalculateSize();
            }
            return size;
        }
        [System.Diagnostics.DebuggerNonUserCode, System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public void MergeFrom(InviteFriendRequest other)
        {
            if (other == null)
            {
                return;
            }
            // Empty source values are skipped, so a merge cannot clear a field.
            if (other.Token.Length != 0)
            {
                Token = other.Token;
            }
            if (other.Friend.Length != 0)
            {
                Friend = other.Friend;
            }
            // Combines the unknown fields from both messages.
            _unknownFields = Google.Protobuf.UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
        }
        [System.Diagnostics.DebuggerNonUserCode, System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public void MergeFrom(Google.Protobuf.CodedInputStream input)
        {
            // Parses into this instance; input without tag 18 keeps the current Friend.
            input.ReadRawMessage(this);
        }
        [System.Diagnostics.DebuggerNonUserCode, System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        void Google.Protobuf.IBufferMessage.InternalMergeFrom(ref Google.Protobuf.ParseContext input)
        {
            uint tag;
            while ((tag = input.ReadTag()) != 0)
            {
                switch (tag)
                {
                    default:
                        // Unrecognised tags are preserved and re-emitted on write.
                        _unknownFields = Google.Protobuf.UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
                        break;
                    case 10:
                        {
                            // A repeated tag 10 overwrites, so the last Token wins.
                            Token = input.ReadString();
                            break;
                        }
                    case 18:
                        {
                            // Tag 18 sets Friend through its null-checking setter.
                            Friend = input.ReadString();
                            break;
                        }
                }
            }
        }

        /// <summary>
        /// Factory for the empty InviteFriendRequest instances that Parser fills.
        /// </summary>
        private static readonly Google.Protobuf.MessageParser<InviteFriendRequest> _parser = new Google.Protobuf.MessageParser<InviteFriendRequest>(() => new InviteFriendRequest());
    }

    /// <summary>
    /// List of the user's friends. Each name is written as its own field-1 entry with tag 10, in
    /// list order.
    /// </summary>
    public sealed class GetFriendsResponse : IMessage<GetFriendsResponse>, IBufferMessage
    {
        /// <summary>
        /// Each parse starts from a new instance with an empty list, so names from earlier parses
        /// never carry over.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode, System.CodeDom.Compiler.GeneratedCode("protoc", null)] public static Google.Protobuf.MessageParser<GetFriendsResponse> Parser { get { return _parser; } }
        /// <summary>
        /// Index 6 among the registered classes.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode, System.CodeDom.Compiler.GeneratedCode("protoc", null)] public static Google.Protobuf.Reflection.MessageDescriptor Descriptor { get { return global::GrpcFriendsClient.FriendsReflection.Descriptor.MessageTypes[6]; } }
        [System.Diagnostics.DebuggerNonUserCode, System.CodeDom.Compiler.GeneratedCode("protoc", null)] Google.Protobuf.Reflection.MessageDescriptor Google.Protobuf.IMessage.Descriptor { get { return Descriptor; } }

        /// <summary>
        /// Null until unknown tags arrive.
        /// </summary>
        private Google.Protobuf.UnknownFieldSet _unknownFields;
        /// <summary>
        /// Field number 1; the codec below encodes it as tag 10.
        /// </summary>
        public const int FriendsFieldNumber = 1;
        /// <summary>
        /// Tag 10 is field 1, length-delimited. Each string is written as a separate entry with
        /// this tag.
        /// </summary>
        private static readonly Google.Protobuf.FieldCodec<string> _repeated_friends_codec = Google.Protobuf.FieldCodec.ForString(10);
        /// <summary>
        /// Readonly and created with the instance, so Friends is never null. RepeatedField rejects
        /// null elements, so every entry is a real string.
        /// </summary>
        private readonly Google.Protobuf.Collections.RepeatedField<string> friends_ = new Google.Protobuf.Collections.RepeatedField<string>();
        
        [System.Diagnostics.DebuggerNonUserCode, System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public GetFriendsResponse() { }
        [System.Diagnostics.DebuggerNonUserCode, System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public GetFriendsResponse(GetFriendsResponse other) : this()
        {
            // The list is cloned so the copy and the source can be changed independently.
            // Assigning the readonly field is allowed here because this is a constructor.
            friends_ = other.friends_.Clone();
            // The unknown fields are cloned as well, not shared.
            _unknownFields = Google.Protobuf.UnknownFieldSet.Clone(other._unknownFields);
        }
        [System.Diagnostics.DebuggerNonUserCode, System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public GetFriendsResponse Clone() { return new GetFriendsResponse(this); }
        [System.Diagnostics.DebuggerNonUserCode, System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public Google.Protobuf.Collections.RepeatedField<string> Friends
        {
            // There is no setter. Callers change the contents through the returned list, which
            // this message owns.
            get { return friends_; }
        }
        [System.Diagnostics.DebuggerNonUserCode, System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public override bool Equals(object other) { return Equals(other as GetFriendsResponse); }
        [System.Diagnostics.DebuggerNonUserCode, System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public bool Equals(GetFriendsResponse other)
        {
            if (ReferenceEquals(other, null)) { return false; }
            if (ReferenceEquals(other, this)) { return true; }
            // Lists compare element by element in order, so the same names in another order are
            // not equal.
            if (!friends_.Equals(other.friends_)) return false;
            // Once the lists match, the unknown fields decide.
            return Equals(_unknownFields, other._unknownFields);
        }
        [System.Diagnostics.DebuggerNonUserCode, System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public override int GetHashCode()
        {
            int hash = 1;
            // The list hash is mixed in even when the list is empty, unlike the string fields of
            // the request types.
            hash ^= friends_.GetHashCode();
            if (_unknownFields != null)
            {
                hash ^= _unknownFields.GetHashCode();
            }
            return hash;
        }
        [System.Diagnostics.DebuggerNonUserCode, System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public override string ToString()
        {
            return Google.Protobuf.JsonFormatter.ToDiagnosticString(this);
        }
        [System.Diagnostics.DebuggerNonUserCode, System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public void WriteTo(Google.Protobuf.CodedOutputStream output)
        {
            // Writes through InternalWriteTo.
            output.WriteRawMessage(this);
        }
        [System.Diagnostics.DebuggerNonUserCode, System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        void Google.Protobuf.IBufferMessage.InternalWriteTo(ref Google.Protobuf.WriteContext output)
        {
            // Writes every entry, empty strings included: ["al", ""] becomes tag 10, length 2 and
            // two bytes, then tag 10 with length 0. An empty list writes nothing.
            friends_.WriteTo(ref output, _repeated_friends_codec);
            if (_unknownFields != null)
            {
                _unknownFields.WriteTo(ref output);
            }
        }
        [System.Diagnostics.DebuggerNonUserCode, System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public int CalculateSize()
        {
            int size = 0;
            // This is the sum over entries of 1 tag byte plus length prefix plus UTF-8 bytes. For
            // ["al", "bo"] that is 2 × (1 + 1 + 2) = 8. An empty list adds 0.
            size += friends_.CalculateSize(_repeated_friends_codec);
            if (_unknownFields != null)
            {
                size += _unknownFields.CalculateSize();
            }
            return size;
        }
        [System.Diagnostics.DebuggerNonUserCode, System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public void MergeFrom(GetFriendsResponse other)
        {
            if (other == null)
            {
                // A null source leaves the list unchanged.
                return;
            }
            // Merging appends rather than replaces, and duplicates are kept. Merging a response
            // into itself doubles the list.
            friends_.Add(other.friends_);
            // Unknown fields from both messages are kept.
            _unknownFields = Google.Protobuf.UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
        }
        [System.Diagnostics.DebuggerNonUserCode, System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public void MergeFrom(Google.Protobuf.CodedInputStream input)
        {
            // Parses into this instance, so names from the input are appended to any names already
            // in the list.
            input.ReadRawMessage(this);
        }
        [System.Diagnostics.DebuggerNonUserCode, System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        void Google.Protobuf.IBufferMessage.InternalMergeFrom(ref Google.Protobuf.ParseContext input)
        {
            uint tag;
            while ((tag = input.ReadTag()) != 0)
            {
                switch (tag)
                {
                    default:
                        // Other tags are kept in _unknownFields.
                        _unknownFields = Google.Protobuf.UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
                        break;
                    case 10:
                        {
                            // Each occurrence of tag 10 appends one name. Entries interleaved with
                            // unknown fields still collect in arrival order.
                            friends_.AddEntriesFrom(ref input, _repeated_friends_codec);
                            break;
                        }
                }
            }
        }

        /// <summary>
        /// Factory for the new, empty responses that Parser fills.
        /// </summary>
        private static readonly Google.Protobuf.MessageParser<GetFriendsResponse> _parser = new Google.Protobuf.MessageParser<GetFriendsResponse>(() => new GetFriendsResponse());
    }

    /// <summary>
    /// List of pending invitations, with the same wire layout as GetFriendsResponse: each name is a
    /// field-1 entry with tag 10.
    /// </summary>
    public sealed class GetInvitesResponse : IMessage<GetInvitesResponse>, IBufferMessage
    {
        /// <summary>
        /// Each parse creates a new response with an empty Invites list.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode, System.CodeDom.Compiler.GeneratedCode("protoc", null)] public static Google.Protobuf.MessageParser<GetInvitesResponse> Parser { get { return _parser; } }
        /// <summary>
        /// Index 7, the last registered class.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode, System.CodeDom.Compiler.GeneratedCode("protoc", null)] public static Google.Protobuf.Reflection.MessageDescriptor Descriptor { get { return global::GrpcFriendsClient.FriendsReflection.Descriptor.MessageTypes[7]; } }
        [System.Diagnostics.DebuggerNonUserCode, System.CodeDom.Compiler.GeneratedCode("protoc", null)] Google.Protobuf.Reflection.MessageDescriptor Google.Protobuf.IMessage.Descriptor { get { return Descriptor; } }

        /// <summary>
        /// Null until unrecognised tags arrive.
        /// </summary>
        private Google.Protobuf.UnknownFieldSet _unknownFields;
        /// <summary>
        /// Field number 1, encoded as tag 10 by the codec below.
        /// </summary>
        public const int InvitesFieldNumber = 1;
        /// <summary>
        /// Tag 10 is field 1, length-delimited, with one entry per invitation.
        /// </summary>
        private static readonly Google.Protobuf.FieldCodec<string> _repeated_invites_codec = Google.Protobuf.FieldCodec.ForString(10);
        /// <summary>
        /// Readonly, so the list object stays fixed for the life of the message and Invites never
        /// returns null.
        /// </summary>
        private readonly Google.Protobuf.Collections.RepeatedField<string> invites_ = new Google.Protobuf.Collections.RepeatedField<string>();
        
        [System.Diagnostics.DebuggerNonUserCode, System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public GetInvitesResponse() { }
        [System.Diagnostics.DebuggerNonUserCode, System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public GetInvitesResponse(GetInvitesResponse other) : this()
        {
            // The list is copied, so later changes to either message do not affect the other.
            invites_ = other.invites_.Clone();
            _unknownFields = Google.Protobuf.UnknownFieldSet.Clone(other._unknownFields);
        }
        [System.Diagnostics.DebuggerNonUserCode, System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public GetInvitesResponse Clone() { return new GetInvitesResponse(this); }
        [System.Diagnostics.DebuggerNonUserCode, System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public Google.Protobuf.Collections.RepeatedField<string> Invites
        {
            // There is no setter. Callers add, remove or clear entries through the returned list,
            // which belongs to this message.
            get { return invites_; }
        }
        [System.Diagnostics.DebuggerNonUserCode, System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public override bool Equals(object other) { return Equals(other as GetInvitesResponse); }
        [System.Diagnostics.DebuggerNonUserCode, System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public bool Equals(GetInvitesResponse other)
        {
            if (ReferenceEquals(other, null)) { return false; }
            if (ReferenceEquals(other, this)) { return true; }
            // Order matters: the same invitations in a different order are not equal.
            if (!invites_.Equals(other.invites_)) return false;
            return Equals(_unknownFields, other._unknownFields);
        }
        [System.Diagnostics.DebuggerNonUserCode, System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public override int GetHashCode()
        {
            int hash = 1;
            // The list hash is mixed in even when the list is empty, so two empty responses with
            // no unknown fields both hash to 1 XOR the empty list's hash.
            hash ^= invites_.GetHashCode();
            if (_unknownFields != null)
            {
                hash ^= _unknownFields.GetHashCode();
            }
            return hash;
        }
        [System.Diagnostics.DebuggerNonUserCode, System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public override string ToString()
        {
            return Google.Protobuf.JsonFormatter.ToDiagnosticString(this);
        }
        [System.Diagnostics.DebuggerNonUserCode, System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public void WriteTo(Google.Protobuf.CodedOutputStream output)
        {
            // Delegates to InternalWriteTo.
            output.WriteRawMessage(this);
        }
        [System.Diagnostics.DebuggerNonUserCode, System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        void Google.Protobuf.IBufferMessage.InternalWriteTo(ref Google.Protobuf.WriteContext output)
        {
            // Writes one tag-10 entry per invitation in list order, empty strings included.
            invites_.WriteTo(ref output, _repeated_invites_codec);
            if (_unknownFields != null)
            {
                _unknownFields.WriteTo(ref output);
            }
        }
        [System.Diagnostics.DebuggerNonUserCode, System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public int CalculateSize()
        {
            int size = 0;
            // This is the same per-entry sum as in GetFriendsResponse. Keep it in step with
            // InternalWriteTo.
            size += invites_.CalculateSize(_repeated_invites_codec);
            if (_unknownFields != null)
            {
                size += _unknownFields.CalculateSize();
            }
            return size;
        }
        [System.Diagnostics.DebuggerNonUserCode, System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public void MergeFrom(GetInvitesResponse other)
        {
            if (other == null)
            {
                return;
            }
            // Appends the other message's invitations and keeps duplicates; it never replaces the
            // list.
            invites_.Add(other.invites_);
            _unknownFields = Google.Protobuf.UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
        }
        [System.Diagnostics.DebuggerNonUserCode, System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public void MergeFrom(Google.Protobuf.CodedInputStream input)
        {
            // Appends the parsed invitations to any already present.
            input.ReadRawMessage(this);
        }
        [System.Diagnostics.DebuggerNonUserCode, System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        void Google.Protobuf.IBufferMessage.InternalMergeFrom(ref Google.Protobuf.ParseContext input)
        {
            uint tag;
            while ((tag = input.ReadTag()) != 0)
            {
                switch (tag)
                {
                    default:
                        // Unrecognised tags go to _unknownFields and are written back after the
                        // list.
                        _unknownFields = Google.Protobuf.UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
                        break;
                    case 10:
                        {
                            // Each occurrence of tag 10 appends one invitation in arrival order.
                            invites_.AddEntriesFrom(ref input, _repeated_invites_codec);
                            break;
                        }
                }
            }
        }

        /// <summary>
        /// Factory for empty GetInvitesResponse instances.
        /// </summary>
        private static readonly Google.Protobuf.MessageParser<GetInvitesResponse> _parser = new Google.Protobuf.MessageParser<GetInvitesResponse>(() => new GetInvitesResponse());
    }
}
