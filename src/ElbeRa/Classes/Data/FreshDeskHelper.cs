/*
 * Links the app's local ticket store (Database) with the helpdesk clients so the current user's
 * support tickets can be read, resent and created. The read methods query Database by the current
 * user's id and then ask the private FreshdeskManager for details of each ticket that has a server
 * id. The create methods build a FormModel and hand it to the shared
 * RenviniaElearning.FdManager.CreateTicket, which returns a success flag and a response ticket.
 * Resending rebuilds a form from each stored unsent ticket and, on success, stores the response
 * under the old guid. ShowSendStatus turns a CreateTicket result into a localized dialog.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Threading.Tasks;
using ElbeRa.Classes.DataModel;
using ElbeRa.Classes.Helper;
using Newtonsoft.Json;
using Windows.Storage;

namespace ElbeRa.Classes.Data
    {
    public class FreshDeskHelper
        {
        /// <summary>
        /// This instance is used only for detail lookups; creating tickets goes through
        /// RenviniaElearning.FdManager instead.
        /// </summary>
        private FreshdeskManager fm = new FreshdeskManager();

        public void GetExceptionDetails(Exception ex)
            {
            StackTrace st = new StackTrace(ex, true);
            }

        public async Task<TicketResponseModel> GetNewestTicket()
            {
            // If the store is empty, the method returns null without reading the current user or
            // querying by id.
            if (Database.TicketCollection.All.Any())
                {
                // When no user is logged in, renviniaId is null and is passed to Database
                // unchanged.
                string renviniaId = RenviniaElearning.CurrentUser?.RenviniaId;
                TicketResponseModel lastTicket = Database.GetNewestTicket(renviniaId);
                if (lastTicket != null)
                    {
                    // A ticket with a null or empty id is returned without a detail request.
                    if (!string.IsNullOrEmpty(lastTicket.id))
                        {
                        // The result of the lookup is not used; the caller always gets the locally
                        // stored object.
                        await fm.GetTicketDetails(lastTicket.id);
                        }
                    return lastTicket;
                    }
                }
            return null;
            }

        public async Task GetUnsentTickets(bool tryToResend = false)
            {
            string renviniaId = RenviniaElearning.CurrentUser?.RenviniaId;
            List<TicketResponseModel> tickets = Database.GetUnsentTickets(renviniaId);
            // A null list ends the method; an empty list just makes the loop below do nothing.
            if(tickets == null) return; 

            // Without internet nothing is sent or changed, so stored tickets stay unsent for a
            // later call.
            if(RenviniaElearning.RenviniaStatus.HasInternet)
                {
                foreach (TicketResponseModel unsentTicket in tickets)
                    {
                    // Tickets are sent only when tryToResend is true; with the default false the
                    // store is left as it is.
                    if(tryToResend)
                        {
                        bool success = false;
                        TicketResponseModel trm = null;
                        // Most fields are copied from the stored ticket, but Email comes from the
                        // current user and SystemInformation is serialized fresh from the current
                        // system info.
                        FormModel formModel = new FormModel()
                            {
                            Email = RenviniaElearning.CurrentUser.Email,
                            UserData = unsentTicket.UserData,
                            ProblemDescription = unsentTicket.ProblemDescription,
                            Subject = unsentTicket.subject,
                            ConnectionStatus = unsentTicket.ConnectionStatus,
                            FormType = unsentTicket.FormType,
                            Category = unsentTicket.GetCategory(),
                            Topic = unsentTicket.Topic,
                            DeviceDescription = unsentTicket.DeviceDescription,
                            NegativeFeedback = unsentTicket.NegativeFeedback,
                            PositiveFeedback = unsentTicket.PositiveFeedback,
                            Satisfaction = unsentTicket.Satisfaction,
                            SystemInformation = JsonConvert.SerializeObject(RenviniaElearning.SystemInfo)
                            };

                        (success, trm) = await RenviniaElearning.FdManager.CreateTicket(formModel, unsentTicket.priority, unsentTicket.status, true);
                        // A failed send with a null response removes the stored record by its
                        // guid; a failed send that still returns a response keeps the record for
                        // another try.
                        if (!success)
                            {
                            if(trm == null)
                                {
                                //destroy in database
                                Database.TicketCollection.Destroy(unsentTicket.guid);
                                }
                            }
                        // On a successful send, the server's response replaces the stored entry.
                        if(success && trm.Sent)
                            {
                            //replace in database
                            trm.guid = unsentTicket.guid;
                            // The guid is copied over so the new record carries the old entry's
                            // key, and the attachment field is cleared before persisting.
                            trm.attachment = "";
                            Database.TicketCollection.Persist(trm);
                            }
                        }
                    }
                }
            }

        public async Task<List<TicketResponseModel>> GetTickets()
            {
            string renviniaId = RenviniaElearning.CurrentUser?.RenviniaId;
            List<TicketResponseModel> tickets = Database.GetAllTickets(renviniaId);
            // Details are requested one ticket at a time, each awaited in turn, so a long list
            // means one round trip per ticket with an id.
            foreach (TicketResponseModel ticket in tickets)
                {
                if (!string.IsNullOrEmpty(ticket.id))
                    {
                    await fm.GetTicketDetails(ticket.id);
                    }
                }

            return tickets;
            }

        /// <summary>
        /// Returns (false, null) without contacting the helpdesk when createTicket is false, or
        /// when addAttachment is true but file is empty.
        /// </summary>
        public async Task<(bool success, TicketResponseModel respTicket)> GenerateExceptionTicket(Exception ex,
                                                                                                       string method,
                                                                                                       string subject,
                                                                                                       string userEmail,
                                                                                                       bool createTicket = true,
                                                                                                       bool addAttachment = false,
                                                                                                       string file = "",
                                                                                                       int priority = 1,
                                                                                                       int status = 2)
            {
            GetExceptionDetails(ex);
            bool success = false;
            TicketResponseModel tr = null;
            // The line-break markup in ProblemDescription and Subject splits message, stack trace
            // and method name onto separate lines in the ticket text.
            FormModel formModel = new FormModel()
                {
                Email = userEmail,
                UserData = "",
                ProblemDescription = $"Exception:{ex.Message}</br> Stacktrace:{ex.StackTrace}",
                Subject = $"{subject} </br>method:{method}",
                ConnectionStatus = "",
                FormType = "",
                Category = "Error",
                Topic = "App",
                DeviceDescription = "",
                NegativeFeedback = "",
                PositiveFeedback = "",
                Satisfaction = "",
                SystemInformation = JsonConvert.SerializeObject(RenviniaElearning.SystemInfo)
                };

            // There are three outcomes: send without attachment; send with attachment when a file
            // name is given; otherwise skip and return the defaults.
            if (createTicket && !addAttachment)
                (success, tr) =
                    await RenviniaElearning.FdManager.CreateTicket(formModel, priority, status);
            else if (createTicket && addAttachment && (file != ""))
                {
                StorageFile attachmentFile = null;

                // A value containing "/" or "\\" is opened as a full path, for example
                // "logs\\app.txt"; a bare name such as "app.txt" is looked up in the app's local
                // folder.
                try
                    {
                    //file is maybe a valid file path?
                    if (file.Contains("/") || file.Contains("\\"))
                        attachmentFile = await StorageFile.GetFileFromPathAsync(file);
                    //assume that the file is in the local folder then
                    else attachmentFile = await RenviniaElearning.LocalFolder.GetFileAsync(file);
                    }
                catch (NullReferenceException ne)
                    {
                    }
                catch (System.IO.IOException ioex)
                    {
                    }

                // If the lookup threw a caught exception, attachmentFile is still null and the
                // ticket is sent without a file.
                if(attachmentFile != null)
                    formModel.file = attachmentFile;

                (success, tr) = await RenviniaElearning.FdManager.CreateTicket(formModel, priority, status);

                }

            // Both values keep their initial false and null when no branch sent anything.
            return (success, tr);
            }

        /// <summary>
        /// Sends a log entry (e.g. a login) as ticket for the current user, like
        /// GenerateExceptionTicket but without an exception.
        /// </summary>
        public async Task<(bool success, TicketResponseModel respTicket)> GenerateLogTicket(string subject,
                                                                                                 string method,
                                                                                                 int priority = 1,
                                                                                                 int status = 2)
            {
            // Unlike exception tickets, the email falls back to an empty string when no user is
            // logged in, and ConnectionStatus records the current online status.
            FormModel formModel = new FormModel()
                {
                Email = RenviniaElearning.CurrentUser?.Email ?? "",
                UserData = "",
                ProblemDescription = $"Log:{subject}",
                Subject = $"{subject} </br>method:{method}",
                ConnectionStatus = RenviniaElearning.RenviniaStatus.OnlineStatus.ToString(),
                FormType = "",
                Category = "Log",
                Topic = "App",
                DeviceDescription = "",
                NegativeFeedback = "",
                PositiveFeedback = "",
                Satisfaction = "",
                SystemInformation = JsonConvert.SerializeObject(RenviniaElearning.SystemInfo)
                };

            // CreateTicket's tuple is passed through unchanged, so callers can hand it straight to
            // ShowSendStatus.
            return await RenviniaElearning.FdManager.CreateTicket(formModel, priority, status);
            }

        /// <summary>
        /// The confirmation dialog appears only for a successful send that is not marked Unsent;
        /// the error dialogs below depend only on the Unsent and Errorneuous flags.
        /// </summary>
        public void ShowSendStatus(bool success, TicketResponseModel trm)
            {
            if (success && !trm.Unsent)
                {
                DialogBuilder.SingleOkButtonDialog(RenviniaElearning.loader.GetString("helpdeskFormSubmitted"), "");
                }

            if (trm != null)
                {
                if (trm.Unsent || trm.Errorneuous)
                    {
                    // The connection message is chosen when there is no internet or offline mode
                    // is on; any other failure gets the generic error message.
                    if (!RenviniaElearning.RenviniaStatus.HasInternet || RenviniaElearning.RenviniaStatus.OfflineMode)
                        {
                        DialogBuilder.SingleOkButtonDialog(
                            RenviniaElearning.loader.GetString("helpdeskFormSubmitErrorConnection"), "");
                        }
                    else
                        {
                        DialogBuilder.SingleOkButtonDialog(
                            RenviniaElearning.loader.GetString("helpdeskFormSubmitErrorOther"), "");
                        }
                    }
                }
            }
        }
    }
