using System;

namespace LorraLia.Data.Common
{
    /// <summary>
    /// Envelope for API replies whose payload sits in msg. T is the shape of that payload.
    /// </summary>
    public class JsonData<T>
    {
        public T msg { get; set; }
    }

    public class JsonData
    {
        public string msg { get; set; }
    }

    public class UserData
    {
        public long SchoolId { get; set; }

        public string SchoolName { get; set; }

        public long ClassId { get; set; }

        public string Token { get; set; }

        public long Id { get; set; }

        public int Integral { get; set; }

        public string UserName { get; set; }

        public int UserRole { get; set; }

        public string UserFace { get; set; }

        public string Province { get; set; }

        public string City { get; set; }

        public string Area { get; set; }

        public string BlogAddress { get; set; }

        public bool IsSaveLoginState { get; set; }

        public string LoginTime { get; set; }

        public string PublicProperty { get; set; }

        public string SaveStateTime { get; set; }

        /// <summary>
        /// Nullable, so the value stays null when a reply omits the creation time instead of
        /// becoming DateTime.MinValue.
        /// </summary>
        public DateTime? AccountCreateTime { get; set; }
    }
}
