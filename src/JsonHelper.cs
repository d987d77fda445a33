/*
 * Converts between JSON text and objects with Newtonsoft.Json. ParseFromJson reads a string into a
 * requested class type, and SerializeObject writes any object back to a JSON string using default
 * settings.
 */
using System.IO;
using Newtonsoft.Json;

namespace PrinoVo.Modules.SmsServer.Utility
{
    /// <summary>
    /// 封装对JSON的操作
    /// </summary>
    public class JsonHelper
    {
        /// <summary>
        /// JSONDeSerializer 提供方法用于将json转化为对象
        /// </summary>
        public static T ParseFromJson<T>(string json) where T : class
        {
            JsonSerializer ser = new JsonSerializer();
            StringReader sr = new StringReader(json);
            object o = ser.Deserialize(new JsonTextReader(sr), typeof(T));
            // The "as" cast returns null instead of throwing when the deserialized value is not a
            // T, and JSON null text also ends up as null.
            return o as T;
        }

        /// <summary>
        /// JSONSerializer 提供方法用于将一个对象转化为json字符串
        /// </summary>
        public static string SerializeObject(object o)
        {
            return JsonConvert.SerializeObject(o);
        }
    }
}
