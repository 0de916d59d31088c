/*
 * Holds the signed-in user's profile and session values in static properties. There is one copy
 * per process, so each assignment replaces the value for every reader; nothing here sets or clears
 * them.
 */
namespace LorraLia.Data
{
    using Brush = System.Drawing.Brush;
    using Resources = LorraLia.Data.Properties.Resources;

    public static class CurrentUser
    {
       
        public static string BlogAddress { get; set; }

        public static long ClassId { get; set; }

        public static long Id { get; set; }

        public static int Integral { get; set; }

        public static bool IsSaveLoginState { get; set; }

        /// <summary>
        /// LoginTime and SaveStateTime are strings, so their format is whatever the code assigning
        /// them chooses.
        /// </summary>
        public static string LoginTime { get; set; }

        public static string PublicProperty { get; set; }

        public static string SaveStateTime { get; set; }

        public static long SchoolId { get; set; }

        public static string SchoolName { get; set; }

        public static string Token { get; set; }

        public static string UserFace { get; set; }

        public static string UserName { get; set; }

        public static int UserRole { get; set; }

        public static string UserAccount { get; set; }

        public static string Province { get; set; }

        public static string City { get; set; }

        public static string Area { get; set; }

        public static bool IsOldAccount { get; set; }
    }
}
