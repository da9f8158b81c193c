/*
 * Exposes one stored record as typed properties, keeping each column value in the base class's
 * string-keyed indexer. Every getter checks the stored value against DBNull.Value, converts it
 * with Convert when present, and otherwise returns a fixed default. Every setter converts the
 * incoming value to the property's own type and stores it under the same key the getter reads.
 * FindList runs the base query and turns the returned IBaseModel list into Position objects. Init
 * and CreateExtendModel override base hooks without adding work of their own.
 */
using System;
using System.Collections.Generic;
using System.Data.Common;
using Quavorio.Framework.Database.Sqlite;
using Quavorio.Framework.Database;

namespace Quavorio.Model
{
    public class Position:SqliteModel
    {
        /// <summary>
        /// Both constructors only forward to the base class, so a Position made either way gets its
        /// storage and connection handling from SqliteModel alone.
        /// </summary>
        public Position(DbConnection connection)
            : base(connection)
        { 
           
        }

        public Position()
            : base()
        { 
        }

        [BaseModelPropertyAttribute]
        public int ID
        {
            get {
                // The != on object operands is a reference comparison against the DBNull
                // singleton. If the indexer yields null rather than DBNull, Convert.ToInt32 still
                // returns 0, so both cases give the same default.
                if (this["ID"] != DBNull.Value)
                {
                    return Convert.ToInt32(this["ID"]);
                }
                return 0;
            }
            set { 
                // The key string is the only link between this property and its stored value. "ID"
                // is cased differently from the other keys, so renaming a key changes which entry
                // the getter and setter touch.
                this["ID"] = Convert.ToInt32(value);
            }
        }

        [BaseModelPropertyAttribute]
        public int DepartmentId
        {
            get
            {
                if (this["departmentId"] != DBNull.Value)
                {
                    return Convert.ToInt32(this["departmentId"]);
                }
                return 0;
            }
            set
            {
                this["departmentId"] = Convert.ToInt32(value);
            }
        }

        [BaseModelPropertyAttribute]
        public string PositionName
        {
            get
            {
                if (this["positionName"] != DBNull.Value)
                {
                    return Convert.ToString(this["positionName"]);
                }
                return "";
            }
            set
            {
                this["positionName"] = Convert.ToString(value);
            }
        }

        [BaseModelPropertyAttribute]
        public int InviteCount
        {
            get
            {
                if (this["inviteCount"] != DBNull.Value)
                {
                    return Convert.ToInt32(this["inviteCount"]);
                }
                return 0;
            }
            set
            {
                this["inviteCount"] = Convert.ToInt32(value);
            }
        }

        [BaseModelPropertyAttribute]
        public string Sex
        {
            get
            {
                if (this["sex"] != DBNull.Value)
                {
                    return Convert.ToString(this["sex"]);
                }
                // Unlike the other string properties, a missing sex value returns the literal "性别"
                // rather than "", so callers cannot treat an empty string as the unset marker
                // here.
                return "性别";
            }
            set
            {
                this["sex"] = Convert.ToString(value);
            }
        }

        [BaseModelPropertyAttribute]
        public int Edulevel
        {
            get
            {
                if (this["edulevel"] != DBNull.Value)
                {
                    return Convert.ToInt32(this["edulevel"]);
                }
                return 0;
            }
            set
            {
                this["edulevel"] = Convert.ToInt32(value);
            }
        }

        [BaseModelPropertyAttribute]
        public int Exe
        {
            get
            {
                if (this["exe"] != DBNull.Value)
                {
                    return Convert.ToInt32(this["exe"]);
                }
                // Exe defaults to -1 while the other int properties default to 0, so a missing
                // value stays distinct from a stored 0.
                return -1;
            }
            set
            {
                this["exe"] = Convert.ToInt32(value);
            }
        }

        [BaseModelPropertyAttribute]
        public string PositionNeeds
        {
            get
            {
                if (this["positionNeeds"] != DBNull.Value)
                {
                    return Convert.ToString(this["positionNeeds"]);
                }
                return "";
            }
            set
            {
                this["positionNeeds"] = Convert.ToString(value);
            }
        }

        [BaseModelPropertyAttribute]
        public DateTime Startdt
        {
            get
            {
                if (this["startdt"] != DBNull.Value)
                {
                    return Convert.ToDateTime(this["startdt"]);
                }
                // DateTime.MinValue stands for a missing start date. A Convert.ToDateTime on a
                // string in an unexpected format throws FormatException instead of falling back to
                // this default.
                return DateTime.MinValue;
            }
            set
            {
                this["startdt"] = Convert.ToDateTime(value);
            }
        }

        [BaseModelPropertyAttribute]
        public DateTime Enddt
        {
            get
            {
                if (this["enddt"] != DBNull.Value)
                {
                    return Convert.ToDateTime(this["enddt"]);
                }
                // Enddt uses the same MinValue default as Startdt, so any comparison of the two
                // must handle both being unset.
                return DateTime.MinValue;
            }
            set
            {
                this["enddt"] = Convert.ToDateTime(value);
            }
        }

        [BaseModelPropertyAttribute]
        public string Language
        {
            get
            {
                if (this["language"] != DBNull.Value)
                {
                    return Convert.ToString(this["language"]);
                }
                return "";
            }
            set
            {
                this["language"] = Convert.ToString(value);
            }
        }

        [BaseModelPropertyAttribute]
        public string Salary
        {
            get
            {
                if (this["salary"] != DBNull.Value)
                {
                    return Convert.ToString(this["salary"]);
                }
                return "";
            }
            set
            {
                this["salary"] = Convert.ToString(value);
            }
        }

        [BaseModelPropertyAttribute]
        public string Remark
        {
            get
            {
                if (this["remark"] != DBNull.Value)
                {
                    return Convert.ToString(this["remark"]);
                }
                return "";
            }
            set
            {
                this["remark"] = Convert.ToString(value);
            }
        }

        [BaseModelPropertyAttribute]
        public string Eara
        {
            get
            {
                if (this["eara"] != DBNull.Value)
                {
                    return Convert.ToString(this["eara"]);
                }
                return "";
            }
            set
            {
                this["eara"] = Convert.ToString(value);
            }
        }

        [BaseModelPropertyAttribute]
        public string Age
        {
            get
            {
                if (this["age"] != DBNull.Value)
                {
                    return Convert.ToString(this["age"]);
                }
                return "";
            }
            set
            {
                this["age"] = Convert.ToString(value);
            }
        }

        [BaseModelPropertyAttribute]
        public bool Release
        {
            get
            {
                if (this["release"] != DBNull.Value)
                {
                    // Convert.ToBoolean maps nonzero numbers to true and zero to false, and it
                    // parses the strings "True" and "False". Any other string throws
                    // FormatException.
                    return Convert.ToBoolean(this["release"]);
                }
                return false;
            }
            set
            {
                this["release"] = Convert.ToBoolean(value);
            }
        }

        [BaseModelPropertyAttribute]
        public string Property
        {
            get
            {
                if (this["property"] != DBNull.Value)
                {
                    return Convert.ToString(this["property"]);
                }
                return "";
            }
            set
            {
                this["property"] = Convert.ToString(value);
            }

        }

        /// <summary>
        ///创建子类对象
        /// </summary>
        /// <returns></returns>
        public override IBaseModel CreateExtendModel()
        {
            // Returns the same instance rather than a new object, so whatever the base does with
            // the extend model acts on this Position directly.
            return this;
        }

        /// <summary>
        /// 获取多个对象
        /// </summary>
        /// <param name="sqlWhere">WHERE条件的sql语句，不带WHERE。例如："age=18 and userName='交换机'"</param>
        /// <returns>对象列表</returns>
        public new List<Position> FindList(params string[] sqlWhere)
        {
            // FindList is declared with new, not override, so a call through an IBaseModel or
            // SqliteModel reference reaches the base version and gets the unconverted list.
            List<IBaseModel> list = base.FindList(sqlWhere);
            // Each item of the base result is converted to a Position by the shared helper before
            // it is returned. An empty query result passes through as whatever list that helper
            // builds.
            List<Position> listResult = DatabaseCommon.ConvertParentModelListToExtendModelList<Position>(list);
            return listResult;
        }

        //初始化 重新设置数据表结构
        public override bool Init()
        {
            // Adds nothing to the base initialization and returns its success flag unchanged.
            bool bResult = base.Init();
            return bResult;

        }
    }
}
