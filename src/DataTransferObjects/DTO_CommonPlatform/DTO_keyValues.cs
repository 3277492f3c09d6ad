/*
 * General key/value payload for API calls that carries an action, a user id and arbitrary data,
 * with a readable string form.
 */
using System;
using System.Net.Http;
using ValtaTo.CommonPlatform;

namespace ValtaTo.DataTransferObjects
{
    public class DTO_keyValues : DTO_Api
    {
        public int key { get; set; }
        public string value { get; set; }
        public string action { get; set; }
        public int userId { get; set; }
        public Object data { get; set; }

        public bool isDataMapper { get; set; }
        /// <summary>
        /// Leaves out value and userId, and null data becomes an empty string, e.g. key 3, action
        /// "save" and no data give "key: 3::action:save::Data:".
        /// </summary>
        public override string ToString()
        {
            return "key: " + key.ToString() + "::action:" + action + "::Data:" + (data == null ? "" : data.ToString());
        }

        public DTO_keyValues()
        {
            this.isDataMapper = false;
        }
    }
}
