/*
 * Plain data holder for editable profile fields of one user. Gender is an int code, and Birthday
 * is a non-nullable DateTime, so an unset birthday reads as DateTime.MinValue.
 */
using System;

namespace LorraLia.Data.Models
{
    public class UserInfoSet
    {

        public long UserId { get; set; }

        public string NickName { get; set; }

        public string TrueName { get; set; }

        public int Gender { get; set; }

        public string NowAreaCode { get; set; }

        public DateTime Birthday { get; set; }

        public string Introduction { get; set; }

        public string School { get; set; }

        public string Area { get; set; }
    }
}
