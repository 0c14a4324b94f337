using System;
using System.Diagnostics;
using ElbeRa.Classes.Converters;
using Windows.UI;
using Windows.UI.Xaml.Media;

namespace ElbeRa.Classes.DataModel
{
    /// <summary>
    /// A helpdesk ticket: the fields of the Freshdesk ticket JSON (lower case, as the API names
    /// them) and the form fields kept locally, so a ticket stored while offline can be sent later.
    /// </summary>
    public class TicketResponseModel
    {
        /// <summary>
        /// Freshdesk status values.
        /// </summary>
        public enum TicketStatus
        {
            OPEN = 2,
            PENDING = 3,
            RESOLVED = 4,
            CLOSED = 5
        }

        public class TicketRequester
        {
            public string email { get; set; }
        }

        public Guid guid { get; set; }
        public string id { get; set; }
        public string RenviniaId { get; set; }
        public string requester_id { get; set; }
        public string requester_email { get; set; }
        public TicketRequester requester { get; set; }
        public string email { get; set; }
        public string subject { get; set; }
        public string description_text { get; set; }
        public string updated_at { get; set; }
        public string attachment { get; set; }
        public int status { get; set; }
        public int priority { get; set; }

        public bool Sent { get; set; }
        public bool Unsent { get; set; }
        public bool Errorneuous { get; set; }

        public string UserData { get; set; }
        public string ProblemDescription { get; set; }
        public string ConnectionStatus { get; set; }
        public string FormType { get; set; }
        public string Category { get; set; }
        public string Topic { get; set; }
        public string DeviceDescription { get; set; }
        public string NegativeFeedback { get; set; }
        public string PositiveFeedback { get; set; }
        public string Satisfaction { get; set; }
        public string AffectedCourse { get; set; }

        public string GetCategory()
        {
            return Category ?? "";
        }

        /// <summary>
        /// The status as enum value and as readable text, e.g. (OPEN, "Open").
        /// </summary>
        public (TicketStatus status, string readable) GetTicketStatus()
        {
            var ticketStatus = (TicketStatus)status;
            switch (ticketStatus)
            {
                case TicketStatus.OPEN:
                    return (ticketStatus, "Open");
                case TicketStatus.PENDING:
                    return (ticketStatus, "Pending");
                case TicketStatus.RESOLVED:
                    return (ticketStatus, "Resolved");
                case TicketStatus.CLOSED:
                    return (ticketStatus, "Closed");
                default:
                    return (ticketStatus, status.ToString());
            }
        }

        /// <summary>
        /// A ticket not sent yet reads "Unsent"; any other its status text.
        /// </summary>
        public string GetReadableTicketStatus()
        {
            return Unsent ? "Unsent" : GetTicketStatus().readable;
        }

        /// <summary>
        /// The colour of the status text, as StatusToColorConverter gives it.
        /// </summary>
        public Brush GetStatusColor()
        {
            var color = (Color)new StatusToColorConverter().Convert(GetReadableTicketStatus(), typeof(Color), null, "");
            return new SolidColorBrush(color);
        }

        public void DebugTicket()
        {
            Debug.WriteLine($"Ticket {id} ({guid}): {subject} / status {status} / priority {priority} / updated {updated_at}");
        }
    }
}
