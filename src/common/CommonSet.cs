/*
 * Holds process-wide static state shared by the forms and services. It keeps the resource manager
 * for localized texts, a search-finished flag, a search type, a language name, the table of device
 * ids to grid row numbers and an AutoFocusTool instance. GetLangageValue reads a key from ResMan
 * and, when GetVersion._isnobrand is set, removes a brand word from the text. The changeFlag event
 * carries a bool, which OnchangeFlag raises with a null sender.
 */
using System;
using System.Text;
using System.Collections;
using System.Runtime.CompilerServices;
using AutoFocusTool;
using System.Resources;
using SearchTool.common;
namespace SearchTool.common
{
    public class CommonSet
    {
        private static AutoFocusTool.AutoFocusTool _autoFocusTool = null;

        //定義代理型別
        public delegate void EventHandlerOfBoolean(object sender, bool e);

        //定義基於事件的委託欄位
        private static EventHandlerOfBoolean changeFlagHandler;

        //定義基於事件
        public static event EventHandlerOfBoolean changeFlag
        {
            // Synchronized on a static accessor locks the type, so concurrent subscribers cannot
            // lose each other's handlers.
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                changeFlagHandler += value;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                changeFlagHandler -= value;
            }
        }

        //當前委託不為空時，進行委託的方法執行
        public static void OnchangeFlag(bool flag)
        {
            // With no subscribers the call does nothing.
            if (changeFlagHandler != null)
            {
                changeFlagHandler(null, flag);
            }
        }

        public static bool isSearchEnd = false;
        public static string language = "";

        public static int searchType = 1;
        /// <summary>
        /// Keys are unpadded device id strings and values are row numbers; ReLoadTableMsgNew writes
        /// them, and entries stay until overwritten.
        /// </summary>
        public static Hashtable cameraTable = new Hashtable();

        public static AutoFocusTool.AutoFocusTool autoFocusTool
        {
            get { return _autoFocusTool; }
            set { _autoFocusTool = value; }
        }

        private static ResourceManager _resMan = null;

        public static ResourceManager ResMan
        {
            get { return _resMan; }
            set { _resMan = value; }
        }


        public static string GetLangageValue(string key)
        {
            // ResMan must be assigned before the first lookup, because the static field starts out
            // null.
            string value = _resMan.GetString(key);
            if (GetVersion._isnobrand)
            {
                // The else-if chain removes only the first listed word found, with its exact
                // casing, though Replace drops every occurrence of that one word.
                if (value.Contains("veltario"))
                {
                    value = value.Replace("veltario", "");
                }
                else if (value.Contains("Veltario"))
                {
                    value = value.Replace("Veltario", "");
                }
                else if (value.Contains("VELTARIO"))
                {
                    value = value.Replace("VELTARIO", "");
                }
                else if (value.Contains("Raldavo"))
                {
                    value = value.Replace("Raldavo", "");
                }
                else if (value.Contains("raldavo"))
                {
                    value = value.Replace("raldavo", "");
                }
                else if (value.Contains("RALDAVO"))
                {
                    value = value.Replace("RALDAVO", "");
                }
                else if (value.Contains("cyriria"))
                {
                    value = value.Replace("cyriria", "");
                }
                else if (value.Contains("velrotix"))
                {
                    value = value.Replace("velrotix", "");
                }
            }
            return value;
        }
    }
}
