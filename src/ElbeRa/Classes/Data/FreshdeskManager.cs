using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Threading.Tasks;
using Windows.Storage;
using Windows.Storage.Streams;
using ElbeRa.Classes.DataModel;
using Windows.Web.Http;
using HttpClient = System.Net.Http.HttpClient;
using HttpMethod = System.Net.Http.HttpMethod;
using HttpRequestMessage = System.Net.Http.HttpRequestMessage;

namespace ElbeRa.Classes.Data
    {
    public class FreshdeskManager
        {
        //
        // Freshdesk API Key and API URL
        //
        private readonly string apiKey               = "YOUR_FRESHDESK_API_KEY";
        /// <summary>
        /// Both request builders send this value; the raw key above is not used in this class.
        /// </summary>
        private readonly string base64Key            = "YOUR_BASE64_ENCODED_API_KEY"; // the API key encoded in base64
        private          string apiUrl               = "https://helpdesk.example/api/v2/tickets";
        /// <summary>
        /// Measured in bytes: 5000000 bytes is 5 megabytes in decimal units.
        /// </summary>
        public           ulong  FileSizeLimit        = 5000000; // 5 megabytes by default

        /// <summary>
        /// Creates a support ticket in Freshdesk using the Ticket API
        /// </summary>
        /// <param name="form">The message and other information required to generate a Freshdesk ticket</param>
        /// <param name="priority">The importance of the ticket - from ticket model (Low = 1, Medium = 2, High = 3, Critical = 4)</param>
        /// <param name="status">The current state of the ticket - from ticket model (Open = 2, Pending = 3, Resolved = 4, Closed = 5)</param>
        /// <param name="resending">If true, the ticket already exists in the database; so rewriting it would create a duplicate</param>
        /// <returns>Whether the ticket was sent, and the ticket JSON properties same as https://developer.freshdesk.com/api/#create_ticket</returns>
        public async Task<(bool, TicketResponseModel)> CreateTicket(FormModel form, int priority = 1, int status = 2, bool resending = false)
            {
            // The attachment is opened before the category check and before the connection check,
            // so it is opened even when the ticket will be stored offline.
            IInputStream inputStream = null;
            if (form.file != null)
                inputStream = await FileCheck(form.file);

            // A ticket without a category is rejected before any request is built, and any
            // attachment stream opened above stays open.
            if (string.IsNullOrEmpty(form.Category))
                return (false, null);

            // Construct the HTTP POST request message
            var httpClient = new Windows.Web.Http.HttpClient();

            httpClient.DefaultRequestHeaders.Add("Authorization", "Basic " + base64Key);

            // Obtain information about the device
            string systemInformation = JsonConvert.SerializeObject(RenviniaElearning.SystemInfo);

            if (RenviniaElearning.RenviniaStatus.HasInternet) // If there is access to internet, attempt to send the ticket
            {
                try
                    {
                    // Create the message
                    HttpMultipartFormDataContent formData = new HttpMultipartFormDataContent();
                    formData.Add(new HttpStringContent(form.ProblemDescription),    "description");
                    formData.Add(new HttpStringContent(form.Subject),               "subject");
                    formData.Add(new HttpStringContent(form.Email),                 "email");
                    formData.Add(new HttpStringContent(priority.ToString()),        "priority");
                    formData.Add(new HttpStringContent(status.ToString()),          "status");
                    formData.Add(new HttpStringContent(form.PositiveFeedback),      "custom_fields[cf_positive_feedback]");
                    formData.Add(new HttpStringContent(form.NegativeFeedback),      "custom_fields[cf_negative_feedback]");
                    formData.Add(new HttpStringContent(form.UserData),              "custom_fields[cf_userdata]");
                    formData.Add(new HttpStringContent(form.Category),              "custom_fields[cf_category]");
                    formData.Add(new HttpStringContent(form.Topic),                 "custom_fields[cf_topic]");
                    formData.Add(new HttpStringContent("Windows"),                  "custom_fields[cf_app_source]"); // always "Windows" because this app is for Windows
                    formData.Add(new HttpStringContent("App"),                      "custom_fields[cf_platform]"); // always "App"
                    formData.Add(new HttpStringContent(systemInformation),          "custom_fields[cf_systeminformation]");

                    // If a file is listed
                    if (form.file != null && inputStream != null)
                        {
                        // The stream is added only when the file could be opened; an unreadable
                        // file sends the ticket without an attachment.
                        formData.Add(new HttpStreamContent(inputStream), "attachments[]", form.file?.Name);
                        }

                    Windows.Web.Http.HttpResponseMessage responseMessage = await httpClient.PostAsync(new Uri(apiUrl), formData);
                    if(responseMessage != null)
                        {
                        string responseMessageString = await responseMessage.Content.ReadAsStringAsync();
                        // The ticket is persisted even when the status code is not a success; the
                        // flag then marks it unsent, and the method reports false.
                        TicketResponseModel trm = PersistTicket(responseMessageString, form.Email, responseMessage.IsSuccessStatusCode, resending);
                        // True here means the helpdesk accepted the ticket.
                        return (responseMessage.IsSuccessStatusCode, trm);
                        }
                    }
                catch (ArgumentNullException) { }
                }
            else // Else, persist the ticket in RENVINIA Reader's database
                {
                // The form fields are kept with the ticket, so FreshDeskHelper.GetUnsentTickets can
                // send it later; the attachment is not stored.
                TicketResponseModel trm = new TicketResponseModel()
                    {
                    description_text = form.ProblemDescription,
                    subject = form.Subject,
                    email = form.Email,
                    UserData = form.UserData,
                    ProblemDescription = form.ProblemDescription,
                    ConnectionStatus = form.ConnectionStatus,
                    FormType = form.FormType,
                    Category = form.Category,
                    Topic = form.Topic,
                    DeviceDescription = form.DeviceDescription,
                    NegativeFeedback = form.NegativeFeedback,
                    PositiveFeedback = form.PositiveFeedback,
                    Satisfaction = form.Satisfaction,
                    RenviniaId = RenviniaElearning.CurrentUser.RenviniaId,
                    priority = priority,
                    status = status,
                    guid = Guid.NewGuid()
                    };
                // A ticket kept while offline is marked unsent so a later resend can find it; with
                // resending set, the stored copy already exists and persisting again would
                // duplicate it.
                setSentStatus(false, trm);
                if (resending == false)
                    Database.TicketCollection.Persist(trm);
                return (false, trm);
                }
            
            // Return null if all fails
            return (false, null);
            }

        /// <summary>
        /// Updates the status of whether the ticket was sent to Freshdesk in the database
        /// </summary>
        /// <param name="accepted">If the ticket was sent to Freshdesk or not</param>
        /// <param name="trm">The ticket that should have its sent status updated</param>
        private void setSentStatus(bool accepted, TicketResponseModel trm)
            {
            // Exactly one of Sent and Unsent is true afterwards, and Errorneuous is always
            // cleared.
            if (!accepted)
                {
                trm.Sent = false;
                trm.Unsent = true;
                trm.Errorneuous = false;
                }
            else
                {
                trm.Sent = true;
                trm.Unsent = false;
                trm.Errorneuous = false;
                }
            }

        /// <summary>
        /// Retrieves all tickets under the email of the currently logged in user
        /// </summary>
        /// <returns>List of all of the objects from https://developer.freshdesk.com/api/#list_tickets</returns>
        public async Task<List<TicketResponseModel>> GetAllTicketsByMail()
            {
            if (!RenviniaElearning.RenviniaStatus.HasInternet)
                return null;

            if (RenviniaElearning.CurrentUser == null)
                return null;

            try
                {
                // Make a GET request to bring back a ticket with the email of the currently logged in user
                var httpClient = new HttpClient();
                // The email is joined to the query unescaped; characters such as plus signs in the
                // address reach the server as written.
                var responseMessage = await httpClient.SendAsync(BuildRequest(HttpMethod.Get, apiUrl + "/?email=" + RenviniaElearning.CurrentUser?.Email));

                if (responseMessage != null)
                    {
                    // Receive the request in json and convert it into JSON format
                    string responseMessageString = await responseMessage.Content.ReadAsStringAsync();

                    List<TicketResponseModel> openTickets = null;
                    try
                        {
                        // Deserialize the JSON response
                        JArray ja = JArray.Parse(responseMessageString);
                        // The list is created only after the body parses as an array; a body that
                        // is not an array leaves it null, so nothing is persisted and null is
                        // returned.
                        openTickets = new List<TicketResponseModel>();
                        foreach (var el in ja)
                            {
                            var trm = JsonConvert.DeserializeObject<TicketResponseModel>(el.ToString());
                            if (trm != null)
                                {
                                // Closed tickets are left out of the returned list but are still
                                // passed on below, so a stored copy can be dropped once the
                                // helpdesk reports it closed.
                                if (trm.GetTicketStatus().Item1 != TicketResponseModel.TicketStatus.CLOSED) // only open tickets are returned
                                    openTickets.Add(trm);

                                // Update the database ticket regardless of status
                                try { UpdateDatabaseTicket(trm?.id, trm); }
                                catch (JsonReaderException) { }
                                catch (JsonSerializationException) { }
                                }
                            }
                        }
                    catch (Newtonsoft.Json.JsonReaderException) { }
                    catch (Newtonsoft.Json.JsonSerializationException) { }

                    // Persist the tickets that are not yet in the database
                    List<TicketResponseModel> existingTickets = Database.GetAllTickets(RenviniaElearning.CurrentUser.RenviniaId); // These are the tickets already in the database
                    // Keeps only fetched tickets whose id matches no stored ticket; when the
                    // stored list is null every fetched ticket counts as new. Example: fetched ids
                    // 7, 8, 9 and stored ids 8 give 7 and 9 to persist.
                    List<TicketResponseModel> newTickets = existingTickets != null ? openTickets?.Where(t => existingTickets.All(t2 => t2.id != t.id)).ToList() : openTickets; // Filter, retrieving NOT EXISTING list from current API snapshot

                    if (newTickets != null)
                        {
                        foreach (var el in newTickets)
                            {
                            // New tickets from the server carry no local owner, so the current
                            // user's email and id are attached before saving.
                            el.email = RenviniaElearning.CurrentUser?.Email;
                            el.RenviniaId = RenviniaElearning.CurrentUser?.RenviniaId;
                            el.guid = Guid.NewGuid();
                            Database.TicketCollection.Persist(el);
                            }
                        }

                    // Returns the open tickets, including those already stored, not only the newly
                    // persisted ones.
                    return openTickets;
                    }
                }
            catch (Exception) // e.g. no internet
                {
                // Any failure, including a lost connection mid-request, is reported as null, the
                // same as no internet or no logged-in user.
                return null;
                }

            return null;
            }

        /// <summary>
        /// Sends a GET request to retrieve the details of a ticket and update database with newly saved ones
        /// </summary>
        /// <param name="ticketId">The ID of the ticket we are interested in</param>
        /// <param name="debugTicket">Whether to output the ticket's details for debugging purposes</param>
        public async Task GetTicketDetails(string ticketId, bool debugTicket = false)
            {
            if (!RenviniaElearning.RenviniaStatus.HasInternet)
                return;

            try
                {
                // Make a GET request on the view ticket endpoint, passing the necessary ticketId parameter 
                var httpClient = new HttpClient();
                // Asking for the requester lets the update copy the requester's email.
                var responseMessage = await httpClient.SendAsync(BuildRequest(HttpMethod.Get, apiUrl + "/" + ticketId + "?include=requester"));

                if (responseMessage != null)
                    {
                    // Receive the request in json and convert it into JSON format
                    string responseMessageString = await responseMessage.Content.ReadAsStringAsync();

                    try
                        {
                        // Deserialize the JSON response
                        TicketResponseModel trm = JsonConvert.DeserializeObject<TicketResponseModel>(responseMessageString);

                        if (debugTicket)
                            {
                            trm?.DebugTicket();
                            }

                        // Attempt to update database
                        UpdateDatabaseTicket(ticketId, trm);
                        }
                    catch (Newtonsoft.Json.JsonReaderException) { }
                    catch (Newtonsoft.Json.JsonSerializationException) { }
                    }
                }
            catch (Exception) { }

            return;
            }

        /// <summary>
        /// Update the database with a ticket
        /// </summary>
        /// <param name="ticketId">The ticket ID to update to (the not-a-GUID number)</param>
        /// <param name="ticketModel">The ticket to update</param>
        private void UpdateDatabaseTicket(string ticketId, TicketResponseModel ticketModel)
            {
            // Look up the stored ticket in the database
            TicketResponseModel trm = Database.GetTicketById(ticketId);
            // Reads the status before the stored copy is checked, so a null ticket model throws
            // here even when nothing is stored.
            TicketResponseModel.TicketStatus status = ticketModel.GetTicketStatus().Item1;
            if (trm != null)
                {
                // An open or pending remote ticket overwrites the stored copy's email, status,
                // priority and update time, and the copy is saved again under its existing guid.
                if (status != TicketResponseModel.TicketStatus.CLOSED)
                    {
                    // Update details (particularly email)
                    trm.email = ticketModel.email;
                    // The requester email is filled in only when the stored copy has none yet.
                    if (trm.requester_email == null)
                        trm.requester_email = ticketModel.requester?.email;
                    trm.status = ticketModel.status;
                    trm.priority = ticketModel.priority;
                    trm.updated_at = ticketModel.updated_at;
                    Database.TicketCollection.Persist(trm);
                    }
                else if (trm.GetTicketStatus().Item1 != TicketResponseModel.TicketStatus.CLOSED)
                    {
                    // Else, the ticket has been closed, so remove it from the database
                    Database.TicketCollection.Destroy(trm.guid);
                    }
                }
            }

        private HttpRequestMessage BuildRequest(HttpMethod method, string thisApiUrl)
            {
            // The method name string passed here is replaced by RequestUri set just below.
            var httpMessage = new HttpRequestMessage(method, ToString())
                {
                RequestUri = new Uri(thisApiUrl),
                Headers = {
                      Authorization = new AuthenticationHeaderValue("Basic", this.base64Key)
                }
                };
            return httpMessage;
            }

        /// <summary>
        /// Converts the responses of a HttpResponseMessage to JSON parsed string into <i>TicketResponseModel</i>
        /// </summary>
        /// <param name="content">Obtained from a UWP HttpResponse</param>
        /// <param name="email">Email to register it under</param>
        /// <param name="status">The status to give the ticket (true = SENT, false = UNSENT)</param>
        /// <param name="resending">True if the ticket already really exists in the database</param>
        /// <returns>The <i>TicketResponseModel</i></returns>
        private TicketResponseModel PersistTicket(string content, string email, bool status, bool resending = false)
            {
            // The response body is trusted to be one ticket object; an error body or a failed
            // parse leaves trm null and the next line throws.
            TicketResponseModel trm = JsonConvert.DeserializeObject<TicketResponseModel>(content);
            // The helpdesk response lacks the submitter email, so it is copied from the form.
            trm.email = email; // The content doesn't have the submitter email in it
            trm.RenviniaId = RenviniaElearning.CurrentUser?.RenviniaId;
            // Each persisted copy gets a fresh guid, which the database uses as its key when
            // destroying.
            trm.guid = Guid.NewGuid();
            setSentStatus(status, trm);
            if (resending == false)
                Database.TicketCollection.Persist(trm); // A resent ticket already exists in the database
            return trm;
            }

        /// <summary>
        /// Opens a StorageFile for reading as an IInputStream
        /// </summary>
        /// <param name="file">The file to convert from</param>
        /// <returns>The opened IInputStream; null if there is no file or it could not be opened</returns>
        private async Task<IInputStream>FileCheck(StorageFile file)
            {
            if (file == null)
                return null;

            IInputStream inputStream = null;
            try
                { 
                // The read stream stays open and is handed to the multipart content as the
                // attachment.
                inputStream = await file.OpenAsync(FileAccessMode.Read);
                }
            catch (NullReferenceException) { }
            catch (System.IO.IOException) { }
            return inputStream;
            }

        /// <summary>
        /// Sends a HTTP GET request to obtain basic information from Freshdesk's ticket API
        /// </summary>
        public async Task GetBasicInfo()
            {
            var httpClient = new HttpClient();
            // The response body is read but not kept or returned.
            var responseMessage = await httpClient.SendAsync(BuildRequest(HttpMethod.Get, apiUrl));
            if (responseMessage != null)
                {
                // Receive the request in json and convert it into JSON format
                string responseMessageString = await responseMessage.Content.ReadAsStringAsync();
                }
            return;
            }
        }// End FreshdeskManager class
    }// End namespace using
