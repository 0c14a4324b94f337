/*
 * A plain data holder with a settable text property for each form entry and one StorageFile, with
 * no checks or logic; any field left unset stays null.
 */
using Windows.Storage;

namespace ElbeRa.Classes.DataModel
{
    /// <summary>
    /// What a helpdesk form sends to FreshdeskManager.CreateTicket; file is an optional attachment.
    /// </summary>
    public class FormModel
    {
        public string Email { get; set; }
        public string UserData { get; set; }
        public string ProblemDescription { get; set; }
        public string Subject { get; set; }
        public string ConnectionStatus { get; set; }
        public string FormType { get; set; }
        public string Category { get; set; }
        public string Topic { get; set; }
        public string DeviceDescription { get; set; }
        public string NegativeFeedback { get; set; }
        public string PositiveFeedback { get; set; }
        public string Satisfaction { get; set; }
        public string SystemInformation { get; set; }
        /// <summary>
        /// A Windows.Storage StorageFile, so the attachment refers to a file in storage rather than
        /// holding its content.
        /// </summary>
        public StorageFile file { get; set; }
    }
}
