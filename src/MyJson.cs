/*
 * Turns objects into JSON-style text by reflection: nulls, value types, strings, collections and
 * arrays are handled directly, and other objects are written field by field, keyed by instance
 * field names, private ones included. The quote character lives in the static field sq, single by
 * default, and every nested call reads it, so the two-argument overload switches to double quotes
 * for one top-level call. check leaves out fields with certain names and empty or zero-like
 * values.
 */
using System;
using System.Collections;
using System.Reflection;
using System.Text;

namespace dorrevan
{

    class MyJson
    {
        /// <summary>
        /// Read by toJSONString, appendJSONString and formatJSONString; changing it mid-call
        /// changes every later quote.
        /// </summary>
        public static string sq = "'";

        public static string toJSONString(object obj, bool isDoubleQuotes)
        {
            sq = isDoubleQuotes? "\"":"'";
            string s = toJSONString(obj);
            // Resets to a single quote, not to whatever value was held before the call.
            sq = "'";
            return s;

        }
        public static string toJSONString(object obj)
        {
            if (obj == null)
            {
                return "null";
            }
            else if (obj is ValueType)
            {
                // Booleans print as lower-case true/false; other value types use the invariant
                // culture, so 1.5 prints as "1.5" in any locale.
                return obj is bool ? obj.ToString().ToLower() : Convert.ToString(obj, System.Globalization.CultureInfo.InvariantCulture);
            }
            else if (obj is string || obj is DateTime)
            {
                return sq + formatJSONString(obj.ToString()) + sq;
            }
            else if (obj is ICollection)
            { //List  
                return toJSONStringList((ICollection)obj);
            }
            else if (obj is Array)
            { //数组 
                return toJSONStringArray((object[])obj);
            }
            else if ( !obj.GetType().IsPrimitive)
            { //对象
                return toJSONStringBean(obj);
            }

            return "{}";
        }

        private static string toJSONStringArray(object[] array)
        {
            if (array == null)
                return "[]";
            // Starting with "," when empty lets the Remove below strip it and give "[]"; otherwise
            // it strips the last trailing comma, so items 1 and 2 build "1,2," and return "[1,2]".
            StringBuilder items = new StringBuilder(array.Length > 0 ? "" : ",");
            foreach (object val in array)
            {
                items.Append(toJSONString(val) + ",");
            }
            return "[" + items.Remove(items.Length - 1, 1).ToString() + "]";
        }

        private static string toJSONStringList(ICollection list)
        {
            if (list == null)
                return "[]";
            // Same empty-list comma handling as toJSONStringArray.
            StringBuilder items = new StringBuilder(list.Count > 0 ? "" : ",");
            {
                foreach (object val in list)
                {
                    items.Append(toJSONString(val) + ",");
                }
           }
            return "["+ items.Remove(items.Length - 1, 1).ToString()+"]";
        }
        /**通过对象反射字段和值拼装成JSON字符串
        * 
        *@param obj 对象
        *@returns JSON格式的字符串，例如{key1:value1,key2:[value2_1,value2_2]}
        */
        private static string toJSONStringBean(object obj)
        {
            // These flags return backing fields, so keys are field names such as carNum rather
            // than property names, and renaming a field changes its key.
            FieldInfo[] fields = obj.GetType().GetFields(BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance);
            StringBuilder items = new StringBuilder(fields.Length > 0 ? "" : ",");

            foreach (FieldInfo field in fields)
            {
                object val = field.GetValue(obj);
                // Each field that passes check is followed by a comma, and the Remove below trims
                // the last one.
                if(check(field.Name,val))
                    appendJSONString(field, val, items).Append(",");
            }
            return "{"+items.Remove(items.Length - 1, 1).ToString()+"}";
        }

        private static bool check(string name,object value)
        {
            // Fields with these exact names are not written, whatever their value.
            if (name == "id" || name == "baopanLast"|| name == "createTime"|| name == "isSelect")
                return false;

            if (value == null)
                return false;

            // A DateTime is kept unless it equals Config.DateTimeMin to the second; other values
            // are dropped when their text is empty or "0", so a double of 0 is omitted while a
            // false bool, whose text is "False", is kept.
            if (value is DateTime)
                return ((DateTime)value).ToString("yyyyMMddHHmmss")!= Config.DateTimeMin;
            else
                return value.ToString() !="" && value.ToString() != "0";
        }

        private static StringBuilder appendJSONString(FieldInfo field, object value, StringBuilder buffer)
        {
            string fieldName = field.Name;
            buffer.Append(sq + fieldName + sq + ":");

            if (value == null)
            {
                buffer.Append("null");
            }
            else if (value is DateTime)
            {
                // DateTime is tested before ValueType since DateTime is itself a value type; field
                // dates print quoted as yyyy-MM-dd, without the time.
                buffer.Append(sq+((DateTime)value).ToString("yyyy-MM-dd")+sq);
            }
            else if (value is ValueType)
            {
                buffer.Append(toJSONString(value));
            }
            else if (value is string)
            {
                buffer.Append(sq + formatJSONString(value.ToString()) + sq);
            }
            else if (value is ICollection)
            {
                buffer.Append(toJSONStringList((ICollection)value));
            }
            else if (value is Array)
            {
                buffer.Append(toJSONStringArray((object[])value));
            }
            else if (!value.GetType().IsPrimitive) //对象
            {
                buffer.Append(toJSONStringBean(value));
            }
            else
            {
                buffer.Append(toJSONString(value));
            }

            return buffer;
        }

        public static string formatJSONString(string s)
        {
            // Null gives an empty string, so the caller writes an empty quoted value.
            if (s == null)
                return "";

            StringBuilder sb = new StringBuilder();
            char[] arr = s.ToCharArray();
            for (int i = 0; i < arr.Length; i++)
            {
                char ch = arr[i];
                switch (ch)
                {
                    case '\'':
                        // A single quote is escaped only while sq is a single quote; in
                        // double-quote mode it is left bare.
                        sb.Append(sq=="'" ? "\\'":"'");
                        break;
                    case '\"':
                        sb.Append("\\\"");
                        break;
                    case '\\':
                        sb.Append("\\\\");
                        break;
                    case '\b':
                        sb.Append("\\b");
                        break;
                    case '\f':
                        sb.Append("\\f");
                        break;
                    case '\n':
                        sb.Append("\\n");
                        break;
                    case '\r':
                        sb.Append("\\r");
                        break;
                    case '\t':
                        sb.Append("\\t");
                        break;
                    case '/':
                        sb.Append("\\/");
                        break;
                    default:
                        if (ch >= '\u0000' && ch <= '\u001f')
                        {
                            string ss = Convert.ToString(ch, 16);
                            sb.Append("\\u");
                            for (int k = 0; k < 4 - ss.Length; k++)
                            {
                                sb.Append('0');
                            }
                            sb.Append(ss.ToUpper());
                        }
                        else
                        {
                            sb.Append(ch);
                        }
                        break;


                }
            }

            return sb.ToString();
        }
    }
}
