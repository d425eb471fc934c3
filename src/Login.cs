/*
 * Nested property bags: Login carries a status code, the isZip and isDes flags, a message and a
 * Data object that wraps one User, and each User holds a list of MenusItem. Every level is a
 * settable reference, so reaching a user needs null checks at login.data and data.user.
 */
using System.Collections.Generic;

namespace tenderFileEdit
{
    public class MenusItem
    {
        public string menuId { get; set; }
        public string menuName { get; set; }
        public string icon { get; set; }
        public string url { get; set; }
        public int typeFlag { get; set; }
        public int accessTag { get; set; }
        public int isMenu { get; set; }
        public string parentId { get; set; }
        /// <summary>
        /// The menus property makes MenusItem recursive, forming a tree of any depth. Code that
        /// walks it must handle a null or empty list at each node.
        /// </summary>
        public List<MenusItem> menus { get; set; }
    }
    public class User
    {
        public string memberCode { get; set; }
        public string memberName { get; set; }
        public string memberRolseId { get; set; }
        public int userType { get; set; }
        public string rolseId { get; set; }
        public List<MenusItem> menus { get; set; }
        public string wsTokenId { get; set; }
        public string mobile { get; set; }
        public int isSuperAdmin { get; set; }
        public int loginStatus { get; set; }
        public string loginId { get; set; }
        public string subSystem { get; set; }
        public string currentRole { get; set; }
        public string userId { get; set; }
        public string userName { get; set; }
        public string tokenId { get; set; }
        public List<string> mkids { get; set; }

    }
    public class Data
    {
        public User user { get; set; }
    }

    public class Login
    {
        public int code { get; set; }
        public int isZip { get; set; }
        public int isDes { get; set; }
        public Data data { get; set; }
        public string message { get; set; }
    }
}
