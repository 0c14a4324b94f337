using System;

namespace ElbeRa.Classes.Helper
{
    /// <summary>
    /// Links to pages of the learning platform's website.
    /// </summary>
    public static class WebLinkHelper
    {
        private const string LearningBaseUrl = "https://learning-platform.example/";

        /// <summary>
        /// The website address of relativePath, e.g. "support/feedback"; "" gives the start page.
        /// </summary>
        public static Uri LearningUri(string relativePath)
        {
            return new Uri(new Uri(LearningBaseUrl), relativePath);
        }
    }
}
