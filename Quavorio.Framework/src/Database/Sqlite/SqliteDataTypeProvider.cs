using System;
using System.Data;

namespace Quavorio.Framework.Database.Sqlite
{
    /// <summary>
    /// 数据库类型转对象方法转换类
    /// ADO.NET对不同类型的数据库的类型支持不同，UI控件对类型支持不同，
    /// 这个类将特定数据库为主来进行转换，后续可能不适合直接用，可能需要做一个插件。
    /// </summary>
    class SqliteDataTypeProvider
    {
        /// <summary>
        /// 将数据库中的数据类型转换为程序中的数据类型
        /// </summary>
        /// <param name="dbType">Sqlite中的类型</param>
        /// <returns></returns>
        public static Type ConvertDBTypeToCSharpType(string dbType)
        {
            if (dbType == null)
            {
                dbType = "";
            }
            switch (dbType.ToLower())
            {
                case "integer":
                    return typeof(int);

                case "int":
                    return typeof(int);

                case "nvarchar":
                    return typeof(string);

                case "text":
                    return typeof(string);

                case "bit":
                    return typeof(bool);

                case "datetime":
                    return typeof(DateTime);

                case "decimal":
                    return typeof(decimal);

                case "image":
                    return typeof(byte[]);

                case "real":
                    return typeof(double);

                default:
                    return typeof(string);
            }
        }


        /// <summary>
        /// 将程序中的数据类型转为数据库中的数据类型：long转换为int
        /// </summary>
        /// <param name="type"></param>
        /// <returns></returns>
        public static string ConvertCSharpTypeToDBType(Type type)
        {
            if (type == null)
            {
                return "";
            }
            switch (type.Name.ToLower())
            {
                case "int":
                    return "int";

                case "string":
                    return "nvarchar";

                case "bool":
                    return "bit";

                case "datetime":
                    return "datetime";

                case "decimal":
                    return "decimal";

                case "byte[]":
                    return "image";

                case "double":
                    return "real";
                case "single":
                    return "real";
                case "int64":
                    return "integer";
                case "int32":
                    return "int";
                case "boolean":
                    return "bit";
                case "object":
                    return "nvarchar";
                default:
                    throw new System.Exception("ConvertCSharpTypeToDBType");
            }
        }

        /// <summary>
        /// 转换为数据库类型
        /// </summary>
        /// <param name="dbType"></param>
        /// <returns></returns>
        public static DbType ConvertDBType(string dbType)
        {
            if (dbType == null)
            {
                dbType = "";
            }
            switch (dbType.ToLower())
            {
                case "integer":
                    return DbType.Int32;

                case "int":
                    return DbType.Int32;

                case "nvarchar":
                    return DbType.String;

                case "text":
                    return DbType.String;

                case "bit":
                    return DbType.Boolean;

                case "datetime":
                    return DbType.DateTime;

                case "decimal":
                    return DbType.Decimal;

                case "image":
                    return DbType.Binary;

                case "real":
                    return DbType.Double;

                default:
                    return DbType.String;
            }
        }

        /// <summary>
        /// 将数据库中的数据类型转换为对象中的初始化值
        /// </summary>
        /// <param name="dbType"></param>
        /// <returns></returns>
        public static string ConvertDBTypeToNewInit(string dbType)
        {
            if (dbType == null)
            {
                dbType = "";
            }
            switch (dbType.ToLower())
            {
                case "integer":
                    return "0";
                case "int":
                    return "0";

                case "nvarchar":
                    return "\"\"";

                case "text":
                    return "\"\"";

                case "bit":
                    return "false";

                case "datetime":
                    return "DateTime.Now";

                case "decimal":
                    return "0.0M";

                case "image":
                    return "new byte[0]";

                case "real":
                    return "0.0";

                default:
                    return "";
            }
        }

        /// <summary>
        /// 将数据库中的数据类型转换为对象中的转换方法
        /// </summary>
        /// <param name="dbType"></param>
        /// <returns></returns>
        public static string ConvertTypeToConvert(string dbType)
        {
            if (dbType == null)
            {
                dbType = "";
            }
            switch (dbType.ToLower())
            {
                case "integer":
                    return "Convert.ToInt32";
                case "int":
                    return "Convert.ToInt32";

                case "nvarchar":
                    return "Convert.ToString";

                case "text":
                    return "Convert.ToString";

                case "bit":
                    return "Convert.ToBoolean";

                case "datetime":
                    return "Convert.ToDateTime";

                case "decimal":
                    return "Convert.ToDecimal";

                case "image":
                    return "(byte[])";

                case "real":
                    return "Convert.ToDouble";

                default:
                    return "Convert.ToString";
            }
        }

        /// <summary>
        /// 将数据库中的数据类型转换为对象中的转换方法
        /// </summary>
        /// <param name="dbType"></param>
        /// <returns></returns>
        public static string TryConvertType(string dbType, string dbName)
        {
            if (dbType == null)
            {
                dbType = "";
            }
            switch (dbType.ToLower())
            {
                case "integer":
                    return "int _" + dbName + " = 0;\r\nint.TryParse({0}.ToString(), out _" + dbName + ");\r\n";
                case "int":
                    return "int _" + dbName + " = 0;\r\nint.TryParse({0}.ToString(), out _" + dbName + ");\r\n";

                case "nvarchar":
                    return "object _" + dbName + " = {0};\r\n";

                case "text":
                    return "object _" + dbName + " = {0};\r\n";

                case "bit":
                    return "bool _" + dbName + " = false;\r\nbool.TryParse({0}.ToString(), out _" + dbName + ");\r\n";

                case "datetime":
                    return "DateTime _" + dbName + " = DateTime.MinValue;\r\nDateTime.TryParse({0}.ToString(), out _" + dbName + ");\r\n";

                case "decimal":
                    return "decimal _" + dbName + " = 0.0M;\r\ndecimal.TryParse({0}.ToString(), out _" + dbName + ");\r\n";

                case "image":
                    return "try\r\n{{\r\nreturn (byte[]){0};\r\n}}\r\ncatch\r\n{{\r\nreturn new byte[0];\r\n}}\r\n";

                case "real":
                    return "double _" + dbName + " = 0.0;\r\ndouble.TryParse({0}.ToString(), out _" + dbName + ");\r\n";

                default:
                    return "string _" + dbName + " = {0};\r\n";
            }
        }
    }
}
