/*
 * Exposes two stored values, the integer under key "id" and the text under key "version", as typed
 * properties over the value store kept by the SqliteModel base class. Each getter reads the base
 * indexer and swaps DBNull.Value for 0 or an empty string. FindList hands its filter strings to
 * the base query and converts the untyped result into DBVersion objects.
 */
using System;
using System.Data.Common;
using System.Collections.Generic;
using Quavorio.Framework;
using Quavorio.Framework.Exception;
using Quavorio.Framework.Database;
using Quavorio.Framework.Database.Sqlite;

namespace Quavorio.Model
{
    /// <summary>
    /// DBVersion 类
    /// </summary>
    public class DBVersion : SqliteModel
    { 
        
        #region Init
        public DBVersion(DbConnection connection) : base(connection) { }
        public DBVersion() { }
		#endregion

        #region 模型属性列表

        #region id
        [BaseModelProperty]
        public int Id
        {
            // A DBNull column reads as 0, so through this property it cannot be told apart from a
            // stored 0.
            get { return this["id"] != DBNull.Value ? Convert.ToInt32(this["id"]) : (int)0; }
            set { this["id"] = Convert.ToInt32(value); }
        }
        #endregion

        #region version
        [BaseModelProperty]
        public string Version
        {
            get { return this["version"] != DBNull.Value ? Convert.ToString(this["version"]) : ""; }
            set { this["version"] = Convert.ToString(value); }
        }
        #endregion
        #endregion 

        #region Override Methods
        public override IBaseModel CreateExtendModel()
        {
            return (IBaseModel)this;
        }

        public List<DBVersion> FindList(params string[] sqlWhere)
        {
            // The base. prefix is needed: this FindList hides the inherited one with the same
            // parameters, so an unqualified call would bind to itself and recurse until the stack
            // overflows.
            List<IBaseModel> list = base.FindList(sqlWhere);
            return DatabaseCommon.ConvertParentModelListToExtendModelList<DBVersion>(list);
        }

        public override bool Init()
        {
            return base.Init();
        }
        #endregion
    }
}
