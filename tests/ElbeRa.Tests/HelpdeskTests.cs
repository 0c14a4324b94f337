/*
 * Tests the helpdesk parts that need no answer from a server. Each test opens a fresh store
 * through DatabaseTests.Open and sets a current user and a FreshdeskManager in RenviniaElearning's
 * statics; Dispose resets all of them. The tests check whether a ticket is sent, stored, dropped
 * or kept, read the request's auth header through reflection, and map ticket status to text.
 */
using System;
using System.IO;
using System.Linq;
using System.Net.Http;
using System.Reflection;
using System.Threading.Tasks;
using ElbeRa.Classes.Data;
using ElbeRa.Classes.DataModel;
using Xunit;

namespace ElbeRa.Tests
{
    /// <summary>
    /// Only what runs without a request: a request to the helpdesk needs the Windows Runtime.
    /// </summary>
    public class HelpdeskTests : IDisposable
    {
        private readonly string folder = Path.Combine(Path.GetTempPath(), "elbera-helpdesk-" + Guid.NewGuid());

        public HelpdeskTests()
        {
            Directory.CreateDirectory(folder);
            DatabaseTests.Open(folder);
            RenviniaElearning.CurrentUser = new UserModel { Id = "1", RenviniaId = "u1", Email = "user@example.org" };
            RenviniaElearning.FdManager = new FreshdeskManager();
        }

        public void Dispose()
        {
            DatabaseTests.Close();
            RenviniaElearning.CurrentUser = null;
            RenviniaElearning.FdManager = null;
            RenviniaElearning.RenviniaStatus = null;
            Directory.Delete(folder, true);
        }

        [Fact]
        public async Task TicketWithoutCategoryIsNeitherSentNorStored()
        {
            // The form has no category, so CreateTicket returns not sent with no ticket, and
            // nothing reaches the store.
            var (sent, ticket) = await RenviniaElearning.FdManager.CreateTicket(new FormModel { Email = "user@example.org", Subject = "s" });

            Assert.False(sent);
            Assert.Null(ticket);
            Assert.Empty(Database.TicketCollection.All);
        }

        /// <summary>
        /// A stored unsent ticket whose resend is refused (no category, so no response) is dropped;
        /// offline, or when only loading, it stays.
        /// </summary>
        [Theory]
        [InlineData(false, true, true)]
        [InlineData(true, false, true)]
        [InlineData(true, true, false)]
        public async Task UnsentTicketRefusedOnResendIsDropped(bool hasInternet, bool tryToResend, bool kept)
        {
            // The refused ticket is dropped only when both HasInternet and tryToResend are true;
            // without internet, or when only loading, it stays in the unsent list.
            RenviniaElearning.RenviniaStatus = new RenviniaStatus { HasInternet = hasInternet };
            Database.TicketCollection.Persist(new TicketResponseModel { guid = Guid.NewGuid(), RenviniaId = "u1", subject = "s", status = 2, Unsent = true });

            await new FreshDeskHelper().GetUnsentTickets(tryToResend);

            Assert.Equal(kept, Database.GetUnsentTickets("u1").Any());
        }

        [Fact]
        public void HelpdeskRequestsAuthenticateWithBasic()
        {
            // BuildRequest is private, so it is found by name through reflection; renaming it or
            // changing its parameters breaks this test only at run time.
            var request = (HttpRequestMessage)typeof(FreshdeskManager).GetMethod("BuildRequest", BindingFlags.NonPublic | BindingFlags.Instance)
                .Invoke(RenviniaElearning.FdManager, new object[] { HttpMethod.Get, "https://helpdesk.example/api/v2/tickets" });

            Assert.Equal("Basic", request.Headers.Authorization.Scheme);
        }

        [Theory]
        [InlineData(2, false, "Open")]
        [InlineData(5, false, "Closed")]
        [InlineData(7, false, "7")]
        [InlineData(2, true, "Unsent")]
        public void TicketStatusReadsAsTheHelpdeskNamesIt(int status, bool unsent, string readable)
        {
            // Unsent wins over any status; 2 reads as Open and 5 as Closed, and any other status
            // reads as its number, as 7 does.
            Assert.Equal(readable, new TicketResponseModel { status = status, Unsent = unsent }.GetReadableTicketStatus());
        }
    }
}
