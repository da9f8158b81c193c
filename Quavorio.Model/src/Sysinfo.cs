/*
 * Holds the values of one Sysinfo row through the base indexer. These are an integer id, the text
 * fields companyguid, companyname, city, hr, tel, email, address, post and fax, and the time
 * lastlogindt. The text getters return an empty string for DBNull.Value and id returns 0.
 * lastlogindt returns DateTime.MinValue, so an absent time can be detected. FindList runs the base
 * query and converts its results into Sysinfo objects.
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
    /// Sysinfo 类
    /// </summary>
    public class Sysinfo : SqliteModel
    { 
        
        #region Init
        public Sysinfo(DbConnection connection) : base(connection) { }
        public Sysinfo() { }
		#endregion

        #region 模型属性列表

        #region id
        [BaseModelProperty]
        public int Id
        {
            get { return this["id"] != DBNull.Value ? Convert.ToInt32(this["id"]) : (int)0; }
            set { this["id"] = Convert.ToInt32(value); }
        }
        #endregion

        #region companyguid
        [BaseModelProperty]
        public string Companyguid
        {
            // The value is stored and returned as plain text. Nothing here checks that it is well
            // formed or unique.
            get { return this["companyguid"] != DBNull.Value ? Convert.ToString(this["companyguid"]) : ""; }
            set { this["companyguid"] = Convert.ToString(value); }
        }
        #endregion

        #region companyname
        [BaseModelProperty]
        public string Companyname
        {
            get { return this["companyname"] != DBNull.Value ? Convert.ToString(this["companyname"]) : ""; }
            set { this["companyname"] = Convert.ToString(value); }
        }
        #endregion

        #region city
        [BaseModelProperty]
        public string City
        {
            get { return this["city"] != DBNull.Value ? Convert.ToString(this["city"]) : ""; }
            set { this["city"] = Convert.ToString(value); }
        }
        #endregion

        #region hr
        [BaseModelProperty]
        public string Hr
        {
            get { return this["hr"] != DBNull.Value ? Convert.ToString(this["hr"]) : ""; }
            set { this["hr"] = Convert.ToString(value); }
        }
        #endregion

        #region tel
        [BaseModelProperty]
        public string Tel
        {
            // Tel, like Fax and Post, is free text with no format check. An empty string comes
            // back both for DBNull and for a stored empty value.
            get { return this["tel"] != DBNull.Value ? Convert.ToString(this["tel"]) : ""; }
            set { this["tel"] = Convert.ToString(value); }
        }
        #endregion

        #region email
        [BaseModelProperty]
        public string Email
        {
            get { return this["email"] != DBNull.Value ? Convert.ToString(this["email"]) : ""; }
            set { this["email"] = Convert.ToString(value); }
        }
        #endregion

        #region address
        [BaseModelProperty]
        public string Address
        {
            get { return this["address"] != DBNull.Value ? Convert.ToString(this["address"]) : ""; }
            set { this["address"] = Convert.ToString(value); }
        }
        #endregion

        #region post
        [BaseModelProperty]
        public string Post
        {
            get { return this["post"] != DBNull.Value ? Convert.ToString(this["post"]) : ""; }
            set { this["post"] = Convert.ToString(value); }
        }
        #endregion

        #region fax
        [BaseModelProperty]
        public string Fax
        {
            get { return this["fax"] != DBNull.Value ? Convert.ToString(this["fax"]) : ""; }
            set { this["fax"] = Convert.ToString(value); }
        }
        #endregion

        #region lastlogindt
        [BaseModelProperty]
        public DateTime LastLoginDt
        {
            // This getter falls back to DateTime.MinValue, unlike the DateTime.Now default used in
            // Interview and Mail. A caller can compare against MinValue to see that no login time
            // was stored.
            get { return this["lastlogindt"] != DBNull.Value ? Convert.ToDateTime(this["lastlogindt"]) : DateTime.MinValue; }
            set { this["lastlogindt"] = Convert.ToDateTime(value); }
        }
        #endregion
        #endregion 

        #region Override Methods
        public override IBaseModel CreateExtendModel()
        {
            // This returns the current instance itself, cast to IBaseModel; no new object is
            // built.
            return (IBaseModel)this;
        }

        public List<Sysinfo> FindList(params string[] sqlWhere)
        {
            // The base. prefix keeps the call on the inherited query; an unqualified FindList
            // would bind to this hiding method and recurse.
            List<IBaseModel> list = base.FindList(sqlWhere);
            return DatabaseCommon.ConvertParentModelListToExtendModelList<Sysinfo>(list);
        }

        public override bool Init()
        {
            // This only forwards to the base Init and returns its result unchanged.
            return base.Init();
        }
        #endregion
    }
}
