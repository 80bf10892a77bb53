/*
 * Checks the generated friends messages against the proto's descriptors. For each sample message,
 * the descriptor must be the file's message type at the same index and must carry the class's
 * name. The message must also survive a serialize and parse round trip. Finally, each field,
 * written alone on the wire, must parse back into the property that the descriptor names.
 */
using System.Collections;
using System.IO;
using Google.Protobuf;
using GrpcFriendsClient;
using Xunit;

namespace MelneMex.Tests
{
    public class FriendsMessagesTests
    {
        [Fact]
        public void EachMessageHasItsDescriptorAndRoundTrips()
        {
            // The order matters: the message at index i must be the i-th message type declared in
            // friends.proto, so a new message belongs here at its place in the file.
            IMessage[] messages =
            {
                new AcceptInviteRequest { Token = "t", Friend = "ala" },
                new InviteResponse { Message = "Wysłano" },
                new GetFriendsRequest { Token = "t" },
                new GetInvitesRequest { Token = "t" },
                new RejectInviteRequest { Token = "t", Friend = "ala" },
                new InviteFriendRequest { Token = "t", Friend = "ala" },
                new GetFriendsResponse { Friends = { "ala", "ola" } },
                new GetInvitesResponse { Invites = { "ala" } },
            };
            for (var i = 0; i < messages.Length; i++)
            {
                var descriptor = messages[i].Descriptor;
                Assert.Same(FriendsReflection.Descriptor.MessageTypes[i], descriptor);
                Assert.Equal(messages[i].GetType().Name, descriptor.Name);
                Assert.Equal(messages[i], descriptor.Parser.ParseFrom(messages[i].ToByteArray()));
                // Each field, written under the number that friends.proto gives it, lands in the
                // property that the descriptor names.
                foreach (var field in descriptor.Fields.InFieldNumberOrder())
                {
                    var stream = new MemoryStream();
                    var output = new CodedOutputStream(stream);
                    // LengthDelimited is the wire type for strings, which every field here is; a
                    // repeated field parses into a list, hence the [0] below.
                    output.WriteTag(field.FieldNumber, WireFormat.WireType.LengthDelimited);
                    output.WriteString("x");
                    // Flush moves the buffered bytes into the stream; without it, ToArray would
                    // return an empty array and parsing would give defaults.
                    output.Flush();
                    var value = field.Accessor.GetValue(descriptor.Parser.ParseFrom(stream.ToArray()));
                    Assert.Equal("x", field.IsRepeated ? ((IList)value)[0] : value);
                }
            }
        }
    }
}
