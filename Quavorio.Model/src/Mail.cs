/*
 * Holds the values of one Mail row as typed properties over the base indexer. These cover an
 * integer Id, location and exporttype, and text identifiers mailId and mailguid. They also cover
 * sender and recipient text, subject and status, the flags isexport, attachments, isDel and
 * isClear, and the times date and receiveDt. Every getter replaces DBNull.Value with a default of
 * 0, false, an empty string or DateTime.Now. Each setter stores the value converted back to the
 * property's type. FindList wraps the base query and returns Mail objects.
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
    /// Mail 类
    /// </summary>
    public class Mail : SqliteModel
    { 
        
        #region Init
        public Mail(DbConnection connection) : base(connection) { }
        public Mail() { }
		#endregion

        #region 模型属性列表

        #region Id
        [BaseModelProperty]
        public int Id
        {
            // The key here is "Id" with a capital I, while the other keys in this class start
            // lower-case. The spelling must match the column name as the indexer looks it up.
            get { return this["Id"] != DBNull.Value ? Convert.ToInt32(this["Id"]) : (int)0; }
            set { this["Id"] = Convert.ToInt32(value); }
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

        #region isexport
        [BaseModelProperty]
        public bool IsExport
        {
            // Convert.ToBoolean maps any nonzero stored number to true and zero to false. A stored
            // string must be "True" or "False" or the read throws FormatException.
            get { return this["isexport"] != DBNull.Value ? Convert.ToBoolean(this["isexport"]) : (bool)false; }
            set { this["isexport"] = Convert.ToBoolean(value); }
        }
        #endregion

        #region location
        [BaseModelProperty]
        public int Location
        {
            get { return this["location"] != DBNull.Value ? Convert.ToInt32(this["location"]) : (int)0; }
            set { this["location"] = Convert.ToInt32(value); }
        }
        #endregion

        #region exporttype
        [BaseModelProperty]
        public int Exporttype
        {
            // A missing exporttype reads as 0, the same as a stored 0, so 0 cannot serve to tell
            // an unset export type from a real one.
            get { return this["exporttype"] != DBNull.Value ? Convert.ToInt32(this["exporttype"]) : (int)0; }
            set { this["exporttype"] = Convert.ToInt32(value); }
        }
        #endregion

        #region mailId
        [BaseModelProperty]
        public string MailId
        {
            // This value is kept as text and only passed through Convert.ToString. Nothing is
            // parsed, so the value comes back as stored, and a stored number comes back as its
            // ToString form.
            get { return this["mailId"] != DBNull.Value ? Convert.ToString(this["mailId"]) : ""; }
            set { this["mailId"] = Convert.ToString(value); }
        }
        #endregion

        #region mailguid
        [BaseModelProperty]
        public string Mailguid
        {
            get { return this["mailguid"] != DBNull.Value ? Convert.ToString(this["mailguid"]) : ""; }
            set { this["mailguid"] = Convert.ToString(value); }
        }
        #endregion

        #region fromName
        [BaseModelProperty]
        public string FromName
        {
            get { return this["fromName"] != DBNull.Value ? Convert.ToString(this["fromName"]) : ""; }
            set { this["fromName"] = Convert.ToString(value); }
        }
        #endregion

        #region fromAddress
        [BaseModelProperty]
        public string FromAddress
        {
            get { return this["fromAddress"] != DBNull.Value ? Convert.ToString(this["fromAddress"]) : ""; }
            set { this["fromAddress"] = Convert.ToString(value); }
        }
        #endregion

        #region toAddress
        [BaseModelProperty]
        public string ToAddress
        {
            get { return this["toAddress"] != DBNull.Value ? Convert.ToString(this["toAddress"]) : ""; }
            set { this["toAddress"] = Convert.ToString(value); }
        }
        #endregion

        #region subject
        [BaseModelProperty]
        public string Subject
        {
            get { return this["subject"] != DBNull.Value ? Convert.ToString(this["subject"]) : ""; }
            set { this["subject"] = Convert.ToString(value); }
        }
        #endregion

        #region attachments
        [BaseModelProperty]
        public bool Attachments
        {
            // This is only a yes/no value. A stored count such as 3 converts to true through
            // Convert.ToBoolean, and the number itself is lost.
            get { return this["attachments"] != DBNull.Value ? Convert.ToBoolean(this["attachments"]) : (bool)false; }
            set { this["attachments"] = Convert.ToBoolean(value); }
        }
        #endregion

        #region isDel
        [BaseModelProperty]
        public bool IsDel
        {
            // IsDel and IsClear are independent flags. Nothing in this class keeps them consistent
            // with each other or with Status.
            get { return this["isDel"] != DBNull.Value ? Convert.ToBoolean(this["isDel"]) : (bool)false; }
            set { this["isDel"] = Convert.ToBoolean(value); }
        }
        #endregion

        #region isClear
        [BaseModelProperty]
        public bool IsClear
        {
            get { return this["isClear"] != DBNull.Value ? Convert.ToBoolean(this["isClear"]) : (bool)false; }
            set { this["isClear"] = Convert.ToBoolean(value); }
        }
        #endregion

        #region date
        [BaseModelProperty]
        public DateTime Date
        {
            // An empty date falls back to DateTime.Now, so every read of a missing value yields a
            // new timestamp instead of a fixed marker.
            get { return this["date"] != DBNull.Value ? Convert.ToDateTime(this["date"]) : DateTime.Now; }
            set { this["date"] = Convert.ToDateTime(value); }
        }
        #endregion

        #region receiveDt
        [BaseModelProperty]
        public DateTime ReceiveDt
        {
            // This uses the same DateTime.Now fallback as Date. Comparing Date and ReceiveDt on a
            // row where both are empty gives the gap between two reads, not stored times.
            get { return this["receiveDt"] != DBNull.Value ? Convert.ToDateTime(this["receiveDt"]) : DateTime.Now; }
            set { this["receiveDt"] = Convert.ToDateTime(value); }
        }
        #endregion
        #endregion 

        #region Override Methods
        public override IBaseModel CreateExtendModel()
        {
            return (IBaseModel)this;
        }

        public List<Mail> FindList(params string[] sqlWhere)
        {
            // The base. prefix is required; this method hides the inherited FindList with the same
            // parameters, so an unqualified call would recurse into itself.
            List<IBaseModel> list = base.FindList(sqlWhere);
            return DatabaseCommon.ConvertParentModelListToExtendModelList<Mail>(list);
        }

        public override bool Init()
        {
            return base.Init();
        }
        #endregion
    }
}
