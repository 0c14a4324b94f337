/*
 * Logs a user in to the learning platform's HTTP API with username and password, keeps the
 * returned access and refresh tokens on the static RenviniaElearning state, and fetches the app
 * manifest, a course gradebook and the user's data with those tokens. Init has to run first: it
 * puts the current culture's language into the localized paths and turns the relative endpoints
 * into absolute ones. ConnectPost reports its outcome through the Completed and Failed events and
 * the Complete and Fail flags. The fetch methods return strings or booleans and record causes in
 * loginFailReason or userDataFailReason. GetManifest and GetUserData call RefreshToken and retry
 * once when the server answers 401 Unauthorized.
 */
using ElbeRa.Classes;
using ElbeRa.Classes.DataModel;
using ElbeRa.Classes.Helper;
using Microsoft.AppCenter;
using Microsoft.AppCenter.Crashes;
using Microsoft.Toolkit.Uwp;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Text;
using System.Threading.Tasks;
using Windows.Foundation;
using Windows.Storage;
using Windows.Storage.AccessCache;
using Windows.UI.Notifications;
using Windows.UI.Notifications.Management;

namespace ElbeRa.Classes.Data
{
    public class OAuthHandler
    {
        /// <summary>
        /// Stays empty until Init copies baseUrl into it; every prefixed endpoint below is built
        /// from it there.
        /// </summary>
        private string currentBaseUrl = "";

        private String baseUrl = "https://api.learning-platform.example/";
        private String baseTestUrl = "https://api-test.learning-platform.example/";
        private String AuthUrl = "oauth/v2/auth";
        private String TokenUrl = "api/deprecated-login-check";
        private String RefreshTokenUrl = "api/token/refresh";
        private String TestTokenUrl = "api/deprecated-login-check";

        /// <summary>
        /// Relative path whose "/en/" segment Init swaps for the current culture's two-letter
        /// language, so under a German culture it becomes "api/3.0/de/app-manifest" before the base
        /// address is put in front.
        /// </summary>
        private String ManifestUrl = "api/3.0/en/app-manifest";
        /// <summary>
        /// Already absolute, so Init leaves it alone; GetManifest uses it instead of ManifestUrl
        /// while the status is Emergency.
        /// </summary>
        private string ManifestEmergencyUrl = "http://local-server.example/api/saint/get-app-manifest";
        private String ManifestBetaUrl = "api/3.0/en/app-manifest";

        /// <summary>
        /// The trailing slash lets GetGradeBook append the course id directly.
        /// </summary>
        private String FacilitatorUrl = "api/3.0/en/gradebook-status/";

        private String DownloadUrl = "api/2.0/download-wbt/{filename}";
        private String UserUrl = "api/3.0/en/user";

        /// <summary>
        /// ConnectPost sets these flags; FireCompleted and FireFailed also set them, but only when
        /// a handler is attached.
        /// </summary>
        public bool Complete = false;
        public bool Fail = false;
        public string User = "";
        public string Pass = "";
        public string switchUser = "";
        /// <summary>
        /// The body of the last successful login response (JSON); MainPage reads the user from it.
        /// </summary>
        public string AccessCredentials = "";

        /// <summary>
        /// Each call prepends currentBaseUrl again, so a second call would give a doubled base
        /// address; call it once, before any request.
        /// </summary>
        public void Init()
        {
            currentBaseUrl = baseUrl;
            string AppLanguage = CultureInfo.CurrentCulture.TwoLetterISOLanguageName;

            // String.Replace changes every "/en/" occurrence; paths without that segment, such as
            // TokenUrl, are only prefixed below.
            ManifestUrl = ManifestUrl.Replace("/en/", "/" + AppLanguage + "/" );
            FacilitatorUrl = FacilitatorUrl.Replace("/en/", "/" + AppLanguage + "/");
            ManifestBetaUrl = ManifestBetaUrl.Replace("/en/", "/" + AppLanguage + "/");
            UserUrl = UserUrl.Replace("/en/", "/" + AppLanguage + "/");

            FacilitatorUrl = currentBaseUrl + FacilitatorUrl;
            TokenUrl = currentBaseUrl + TokenUrl;
            TestTokenUrl = currentBaseUrl + TestTokenUrl;
            RefreshTokenUrl = currentBaseUrl + RefreshTokenUrl;
            ManifestUrl = currentBaseUrl + ManifestUrl;
            ManifestBetaUrl = currentBaseUrl + ManifestBetaUrl;
            UserUrl= currentBaseUrl + UserUrl;
        }

        /// <summary>
        /// Being async void, callers cannot await it; they learn the result from the Completed or
        /// Failed event or by polling Complete and Fail. userNum is not read.
        /// </summary>
        public async void ConnectPost(string user, string pw, string userNum = "")
        {
            User = user;
            Pass = pw;

            HttpResponseMessage response = null;
            HttpClient httpClient = new HttpClient();

            // The initializer's RequestUri replaces the URI parsed from the second argument, so
            // the request goes to TestTokenUrl.
            HttpRequestMessage testServerRequest = new HttpRequestMessage(HttpMethod.Post, this.ToString())
            {
                RequestUri = new Uri(TestTokenUrl)
            };
            // The body is a JSON object with "password" and "username" properties.
            JObject jobject = new JObject();
            jobject.Add("password", pw);
            jobject.Add("username", user);
            testServerRequest.Content = new StringContent(JsonConvert.SerializeObject(jobject), Encoding.UTF8, "application/json");

            try
            {
                // An HttpRequestException shows the no-network dialog and any other non-cancel
                // exception is tracked; both leave response null, so the else branch below fires
                // Failed.
                response = await httpClient.SendAsync(testServerRequest);
            } catch (HttpRequestException)
            {
                DialogBuilder.noNetDialog();
            }
            catch (TaskCanceledException ex)
            {
                // A cancellation, for example an HttpClient timeout, fails the login at once and
                // returns without touching loginFailReason.
                AppCenterLog.Error("OAuthHandler / ConnectPost", ex.Message + " Cancel exception.");
                FireFailed(new EventArgs());
                httpClient.Dispose();
                return;
            }
            catch (Exception ex)
            {
                Crashes.TrackError(ex);
            }
         
            if (response != null)
            {
                string content = await response?.Content.ReadAsStringAsync();

                JObject data = null;

                if (response.StatusCode == System.Net.HttpStatusCode.OK)
                {
                    try
                    {
                        // A body that is not JSON leaves data null, so the login fails below with
                        // reason ServerError.
                        data = JObject.Parse(content);
                    }
                    catch (JsonReaderException ex)
                    {
                        loginFailReason = LoginFailReason.ServerError;
                        Crashes.TrackError(ex);
                    }
                    if (data != null)
                    {
                        try
                        {
                            // The JObject indexer yields null for a missing key, so ToString
                            // throws the NullReferenceException caught below. If "token" exists
                            // but "refresh_token" does not, AccessToken has already been replaced.
                            RenviniaElearning.AccessToken = data["token"].ToString();
                            RenviniaElearning.RefreshToken = data["refresh_token"].ToString();
                            AccessCredentials = content;
                        }
                        catch (NullReferenceException ex)
                        {
                            data = null;
                            loginFailReason = LoginFailReason.ServerError;
                            Crashes.TrackError(ex);
                        }
                    }
                }

                // Here response is never null, so this only catches non-200 answers; the
                // ServerError paths above happen only on 200, so they are not overwritten.
                if (response == null || response.StatusCode != System.Net.HttpStatusCode.OK)
                {
                    loginFailReason = LoginFailReason.Invalid;
                }

                // Success needs a 200 answer whose JSON had both tokens. The last status is
                // recorded before Completed fires, so handlers already see it.
                if (response != null && response.StatusCode == System.Net.HttpStatusCode.OK && data != null)
                {
                    RenviniaElearning.RenviniaStatus.SetLastStatus();
                    FireCompleted(new EventArgs());
                    Complete = true;
                    Fail = false;
                }
                else
                {
                    FireFailed(new EventArgs());
                    Fail = true;
                    Complete = false;
                }

               
            } else
            {
                // With no response at all, loginFailReason keeps whatever value it had before.
                FireFailed(new EventArgs());
                Fail = true;
                Complete = false;
            }
            httpClient.Dispose();



        }

        /// <summary>
        /// The body is returned whatever the status code; an empty string comes back only after an
        /// HttpRequestException. Other exceptions reach the caller, and a 401 is not retried.
        /// </summary>
        public async Task<string> GetGradeBook(string courseId)
        {
            try
            {

                HttpResponseMessage response = null;
                HttpClient httpClient = new HttpClient();
                httpClient.DefaultRequestHeaders.Add("Authorization", "Bearer " + RenviniaElearning.AccessToken);

                HttpRequestMessage request = new HttpRequestMessage(HttpMethod.Get, this.ToString())
                {
                    RequestUri = new Uri(FacilitatorUrl + courseId + "?" + RenviniaElearning.SwitchUser)
                };

               
                    response = await httpClient.SendAsync(request);


                return await response.Content.ReadAsStringAsync();
     
            }
            catch (HttpRequestException ex)
            {
                Crashes.TrackError(ex);
            }

            return "";
        }

        public async Task<string> GetManifest()
        {

            HttpResponseMessage response = null;
            HttpClient httpClient = new HttpClient();
            httpClient.DefaultRequestHeaders.Add("Authorization", "Bearer " + RenviniaElearning.AccessToken);

            // Emergency status chooses the fixed emergency address unless IgnoreEmergencyMode is
            // set.
            string manifestUrl = RenviniaElearning.RenviniaStatus.OnlineStatus == OnlineStatus.Emergency && !RenviniaElearning.IgnoreEmergencyMode ? this.ManifestEmergencyUrl : this.ManifestUrl;

            string returnValue = "";

            try { 

                HttpRequestMessage request = new HttpRequestMessage(HttpMethod.Get, this.ToString())
                {
                    RequestUri = new Uri(manifestUrl + "?" + RenviniaElearning.SwitchUser)
                };

                response = await httpClient.SendAsync(request);

                // After a 401 the token is refreshed and the request sent once more; the retry
                // runs whether or not the refresh succeeded, using whatever AccessToken then
                // holds.
                if (response.StatusCode == System.Net.HttpStatusCode.Unauthorized)
                {

                    bool tokenRefreshed = await RefreshToken();

                    // Assigning Authorization replaces the header added with Add above. A new
                    // request message is built because HttpClient refuses to send the same
                    // HttpRequestMessage twice.
                    httpClient.DefaultRequestHeaders.Authorization = new AuthenticationHeaderValue("Bearer", RenviniaElearning.AccessToken);
                    request = new HttpRequestMessage(HttpMethod.Get, this.ToString())
                    {
                        RequestUri = new Uri(manifestUrl + "?" + RenviniaElearning.SwitchUser)
                    };

                    response = await httpClient.SendAsync(request);


                    }

                // Whatever the final status, its body is returned, so a second 401 yields the
                // server's error body, not an empty string.
                returnValue = await response.Content.ReadAsStringAsync();
            }
            catch (InvalidOperationException ex)
            {

                Dictionary<string,string> properties = new Dictionary<string, string>();

                properties.Add("Error:", "Oauth Error / Get Manifest");
                properties.Add("User",  RenviniaElearning.CurrentUser.Id);
                properties.Add("Onlinestatus", RenviniaElearning.RenviniaStatus.OnlineStatus.ToString());

                Crashes.TrackError(ex,properties);
                DialogBuilder.SingleOkButtonDialog(RenviniaElearning.loader.GetString("errorLogin/Text"), "");
            }
            return returnValue;
        }


        /// <summary>
        /// Returns true once a non-empty body deserializes, even when the result is null and
        /// CurrentUser stays unchanged. An empty body returns false without setting
        /// userDataFailReason.
        /// </summary>
        public async Task<bool> GetUserData()
        {

            string content = "";

            try { 

                HttpResponseMessage response = null;
                HttpClient httpClient = new HttpClient();
                httpClient.DefaultRequestHeaders.Add("Authorization", "Bearer " + RenviniaElearning.AccessToken);

                HttpRequestMessage request = new HttpRequestMessage(HttpMethod.Get, this.ToString())
                {
                    RequestUri = new Uri(UserUrl)
                };

                response = await httpClient.SendAsync(request);

                if (response.StatusCode == System.Net.HttpStatusCode.Unauthorized)
                {
                    // The refresh goes through the shared RenviniaElearning.oAuth instance, not
                    // necessarily this one; the new token is read back from the static state
                    // either way.
                    bool tokenRefreshed = await RenviniaElearning.oAuth.RefreshToken();

                    httpClient.DefaultRequestHeaders.Authorization = new AuthenticationHeaderValue("Bearer", RenviniaElearning.AccessToken);
                    request = new HttpRequestMessage(HttpMethod.Get, this.ToString())
                    {
                        RequestUri = new Uri(UserUrl)
                    };

                    response = await httpClient.SendAsync(request);
                }

                content = await response.Content.ReadAsStringAsync();
            }
            catch (JsonReaderException ex)
            {
                userDataFailReason = UserDataFailReason.InvalidData;
                Crashes.TrackError(ex);
                return false;
            }
            catch (Exception ex)
            {
                // Network or HTTP failures during the request, and any 401 retry, end here as
                // ServerError.
                userDataFailReason = UserDataFailReason.ServerError;
                Crashes.TrackError(ex);
                return false;

            }

            if (content != "")
            {
                try
                {
                    // Malformed JSON throws JsonReaderException, mapped to InvalidData below.
                    var data = JsonConvert.DeserializeObject<UserItem>(content);


                    data?.DebugUser();

                    if (data != null)
                    {

                        RenviniaElearning.CurrentUser = data;
                        // LocalSettings persist across app restarts, so the last user's display
                        // name, id and role stay available after the app closes.
                        var localSettings = ApplicationData.Current.LocalSettings;
                        localSettings.Values["lastUser"] = data.DisplayName;
                        localSettings.Values["lastUserRenviniaId"] = data.RenviniaId;
                        localSettings.Values["lastUserRole"] = data.Role;
                    }

                    return true;

                }
                catch (JsonReaderException ex)
                {
                    userDataFailReason = UserDataFailReason.InvalidData;
                    Crashes.TrackError(ex);
                    return false;
                }
                catch (NullReferenceException ex)
                {
                    userDataFailReason = UserDataFailReason.EmptyData;
                    Crashes.TrackError(ex);
                    return false;
                }

            }
            return false;

        }

        /// <summary>
        /// Checks the logged-in user against the server. With loadUserData set, the user's data is
        /// fetched and becomes CurrentUser (GetUserData); otherwise this only tells whether
        /// CurrentUser is the user with userId.
        /// </summary>
        public async Task<bool> CheckUser(string userId, bool loadUserData)
        {
            // Without loading, this only compares ids; a null CurrentUser gives false unless
            // userId is also null.
            if (!loadUserData) return RenviniaElearning.CurrentUser?.Id == userId;
            return await GetUserData();
        }

        /// <summary>
        /// Sends the stored refresh token as a form-encoded POST. Only a 200 answer with both
        /// "token" and "refresh_token" replaces them and returns true; every other path returns
        /// false.
        /// </summary>
        public async Task<bool> RefreshToken()
        {

            try
            {

                HttpClient httpClient = new HttpClient();
                HttpResponseMessage response = null;
                var values = new Dictionary<string, string>
                {
                    { "refresh_token", RenviniaElearning.RefreshToken}
                };
                
                      // Only HttpRequestException is caught around this request; a cancellation or
                      // other exception reaches the caller.
                      response =  await httpClient.PostAsync(new Uri(RefreshTokenUrl), new FormUrlEncodedContent(values));

                    string content = await response.Content.ReadAsStringAsync();

                    JObject data = null;

                    if (response.StatusCode == System.Net.HttpStatusCode.OK)
                    {
                        try
                        {
                            data = JObject.Parse(content);
                        }
                        catch (JsonReaderException ex)
                        {
                            // This sets loginFailReason even though no login is in progress, so a
                            // later failed login that gets a response replaces it.
                            loginFailReason = LoginFailReason.ServerError;
                            Crashes.TrackError(ex);
                            }
                        if (data != null)
                        {
                            try
                            {
                                RenviniaElearning.AccessToken = data["token"].ToString();
                                RenviniaElearning.RefreshToken = data["refresh_token"].ToString();
                                return true;
                            }
                            catch (NullReferenceException ex)
                            {
                                Crashes.TrackError(ex);
                            }
                        }
                    }

            }
            catch (HttpRequestException)
            {
                DialogBuilder.noNetDialog();
            }
            return false;
        }

        /// <summary>
        /// Runs the same refresh exchange but clears AccessToken and stores only the new refresh
        /// token. The next authorized request therefore goes out with an empty bearer token.
        /// </summary>
        public async Task<bool> RefreshTokenTest()
        {

            try
            {

                HttpClient httpClient = new HttpClient();
                HttpResponseMessage response = null;
                var values = new Dictionary<string, string>
                {
                    { "refresh_token", RenviniaElearning.RefreshToken}
                };

                response = await httpClient.PostAsync(new Uri(RefreshTokenUrl), new FormUrlEncodedContent(values));

                string content = await response.Content.ReadAsStringAsync();

                JObject data = null;

                if (response.StatusCode == System.Net.HttpStatusCode.OK)
                {
                    try
                    {
                        data = JObject.Parse(content);
                    }
                    catch (JsonReaderException ex)
                    {
                        loginFailReason = LoginFailReason.ServerError;
                        Crashes.TrackError(ex);
                    }
                    if (data != null)
                    {
                        try
                        {
                            RenviniaElearning.AccessToken = "";
                            RenviniaElearning.RefreshToken = data["refresh_token"].ToString();
                            return true;
                        }
                        catch (NullReferenceException ex)
                        {
                            Crashes.TrackError(ex);
                        }
                    }
                }

            }
            catch (HttpRequestException)
            {
                DialogBuilder.noNetDialog();
            }
            return false;
        }
        /// <summary>
        /// Invalid marks a non-200 login answer; ServerError marks a 200 answer that was not JSON
        /// or lacked a token.
        /// </summary>
        public enum LoginFailReason
        {
            Invalid,
            ServerError
        }

        /// <summary>
        /// InvalidData means malformed JSON, EmptyData a NullReferenceException while deserializing
        /// or storing the user, and ServerError a failed request.
        /// </summary>
        public enum UserDataFailReason
        {
            InvalidData,
            EmptyData,
            ServerError
        }
        public delegate void CompletedEventHandler(object sender, EventArgs e);
        public event CompletedEventHandler Completed;
        /// <summary>
        /// The handler is copied to a local first, so an unsubscribe between the null check and the
        /// call cannot cause a NullReferenceException. ConnectPost clears Fail only after this
        /// returns, so handlers may still see Fail true left from an earlier failed attempt.
        /// </summary>
        private void FireCompleted(EventArgs e)
        {
            var handler = Completed;
            if (handler != null)
            {
                Complete = true;
                handler(this, e);
            }
        }

        public delegate void FailedEventHandler(object sender, EventArgs e);
        public event FailedEventHandler Failed;
        /// <summary>
        /// Handlers run before ConnectPost clears Complete, so a Complete left true by an earlier
        /// success is still visible inside them.
        /// </summary>
        private void FireFailed(EventArgs e)
        {
            var handler = Failed;
            if (handler != null)
            {
                Fail = true;
                handler(this, e);
            }
        }

        /// <summary>
        /// Until a failure sets it, this holds the enum's default, Invalid.
        /// </summary>
        public LoginFailReason loginFailReason;
        public UserDataFailReason userDataFailReason;
    }
}
