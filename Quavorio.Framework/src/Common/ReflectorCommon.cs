using System.Reflection;

namespace Quavorio.Framework.Common
{
    public class ReflectorCommon
    {
        /// <summary>
        /// 获取属性的值
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="obj">要获取的对象</param>
        /// <param name="property">属性名称（支持多级，比如Chart.Series 获取Chart下面的Series属性）</param>
        /// <returns>属性返回类型</returns>
        public static T GetPropertyValue<T>(object obj, string property, params string[] properties) where T: class
        {
            // The first name is required; each name in properties is then read from the previous
            // result, so ("Chart", "Series") reads obj.Chart.Series.
            object value = obj.GetType().GetProperty(property).GetValue(obj, null);
            for (int i = 0; i < properties.Length; i++)
            {
                value = value.GetType().GetProperty(properties[i]).GetValue(value, null);
            }
            // as returns null instead of throwing when the final value is not a T.
            return value as T;
        }

        public static object GetPropertyValue(object obj, string property, params string[] properties)
        {
            object value = obj.GetType().GetProperty(property).GetValue(obj, null);
            for (int i = 0; i < properties.Length; i++)
            {
                value = value.GetType().GetProperty(properties[i]).GetValue(value, null);
            }
            return value;
        }

        public static object InvokeMethod(object obj, string method, params object[] param)
        {
            // The lookup is by name only, so the arguments in param do not choose among overloads.
            return obj.GetType().GetMethod(method).Invoke(obj, param);
        }
        /// <summary>
        /// 返回索引参数的值
        /// </summary>
        /// <param name="obj"></param>
        /// <param name="param"></param>
        /// <returns></returns>
        public static object GetIndexParamValue(object obj, string[] param)
        {
            // Item is the default name C# gives an indexer; param carries the index arguments, one
            // element for a single string key.
            return obj.GetType().GetProperty("Item").GetValue(obj, param);
        }
    }
}
