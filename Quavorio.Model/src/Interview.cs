/*
 * Holds the values of one Interview row: the integers Id, resumeid and positionId, the flag
 * iscomplete, text such as interviewtype, charge, place, status and remark, and the two times
 * startdt and enddt. Every property reads and writes the base indexer by column key. Every getter
 * maps DBNull.Value to a default: 0, false, an empty string, or the current time for both dates.
 * FindList runs the base query and converts its result into Interview objects.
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
    /// Interview 类
    /// </summary>
    public class Interview : SqliteModel
    { 
        
        #region Init
        public Interview(DbConnection connection) : base(connection) { }
        public Interview() { }
		#endregion

        #region 模型属性列表

        #region Id
        [BaseModelProperty]
        public int Id
        {
            // The key is spelled "Id" with a capital I, unlike the lower-case keys of the other
            // properties, so it must match the column name in the form the base indexer looks it
            // up.
            get { return this["Id"] != DBNull.Value ? Convert.ToInt32(this["Id"]) : (int)0; }
            set { this["Id"] = Convert.ToInt32(value); }
        }
        #endregion

        #region resumeid
        [BaseModelProperty]
        public int Resumeid
        {
            get { return this["resumeid"] != DBNull.Value ? Convert.ToInt32(this["resumeid"]) : (int)0; }
            set { this["resumeid"] = Convert.ToInt32(value); }
        }
        #endregion

        #region iscomplete
        [BaseModelProperty]
        public bool IsComplete
        {
            // Convert.ToBoolean turns a stored number 1 into true and 0 into false. A stored
            // string must read "True" or "False", because text such as "1" throws FormatException.
            get { return this["iscomplete"] != DBNull.Value ? Convert.ToBoolean(this["iscomplete"]) : (bool)false; }
            set { this["iscomplete"] = Convert.ToBoolean(value); }
        }
        #endregion

        #region interviewtype
        [BaseModelProperty]
        public string Interviewtype
        {
            get { return this["interviewtype"] != DBNull.Value ? Convert.ToString(this["interviewtype"]) : ""; }
            set { this["interviewtype"] = Convert.ToString(value); }
        }
        #endregion

        #region positionId
        [BaseModelProperty]
        public int PositionId
        {
            get { return this["positionId"] != DBNull.Value ? Convert.ToInt32(this["positionId"]) : (int)0; }
            set { this["positionId"] = Convert.ToInt32(value); }
        }
        #endregion

        #region charge
        [BaseModelProperty]
        public string Charge
        {
            get { return this["charge"] != DBNull.Value ? Convert.ToString(this["charge"]) : ""; }
            set { this["charge"] = Convert.ToString(value); }
        }
        #endregion

        #region startdt
        [BaseModelProperty]
        public DateTime Startdt
        {
            // An empty startdt reads as DateTime.Now. The getter therefore returns a different
            // value on each call, and a missing time cannot be told apart from one really set to
            // the present moment.
            get { return this["startdt"] != DBNull.Value ? Convert.ToDateTime(this["startdt"]) : DateTime.Now; }
            set { this["startdt"] = Convert.ToDateTime(value); }
        }
        #endregion

        #region enddt
        [BaseModelProperty]
        public DateTime Enddt
        {
            // This uses the same DateTime.Now fallback as Startdt. For a row with both times
            // empty, Enddt read just after Startdt comes out equal or a few ticks later, not a
            // stored value.
            get { return this["enddt"] != DBNull.Value ? Convert.ToDateTime(this["enddt"]) : DateTime.Now; }
            set { this["enddt"] = Convert.ToDateTime(value); }
        }
        #endregion

        #region place
        [BaseModelProperty]
        public string Place
        {
            get { return this["place"] != DBNull.Value ? Convert.ToString(this["place"]) : ""; }
            set { this["place"] = Convert.ToString(value); }
        }
        #endregion

        #region status
        [BaseModelProperty]
        public string Status
        {
            get { return this["status"] != DBNull.Value ? Convert.ToString(this["status"]) : ""; }
            set { this["status"] = Convert.ToString(value); }
        }
        #endregion

        #region remark
        [BaseModelProperty]
        public string Remark
        {
            get { return this["remark"] != DBNull.Value ? Convert.ToString(this["remark"]) : ""; }
            set { this["remark"] = Convert.ToString(value); }
        }
        #endregion
        #endregion 

        #region Override Methods
        public override IBaseModel CreateExtendModel()
        {
            return (IBaseModel)this;
        }

        public List<Interview> FindList(params string[] sqlWhere)
        {
            // The base. prefix keeps this call on the inherited query; without it the call would
            // bind to this hiding method and recurse.
            List<IBaseModel> list = base.FindList(sqlWhere);
            return DatabaseCommon.ConvertParentModelListToExtendModelList<Interview>(list);
        }

        public override bool Init()
        {
            return base.Init();
        }
        #endregion
    }
}
