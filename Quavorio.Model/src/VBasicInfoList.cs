/*
 * Holds the values of one vbasicinfolist row through the base indexer. These are integer ids and
 * codes, three notice flags, text such as name, positionname, status, tag, sex, birthday,
 * mobilephone, email, addtime and filepath, and numeric levels paired with text labels. Getters
 * replace DBNull.Value with 0, false or an empty string. Two query paths return typed lists.
 * FindList forwards filter strings to the base query. FindList1 builds a full select statement,
 * fetches a DataTable through FindTableInternal, and fills one model per row. Both end in the same
 * conversion to VBasicInfoList objects.
 */
using System;
using System.Data;
using System.Data.Common;
using System.Collections.Generic;
using Quavorio.Framework;
using Quavorio.Framework.Exception;
using Quavorio.Framework.Database;
using Quavorio.Framework.Database.Sqlite;

namespace Quavorio.Model
{
    /// <summary>
    /// VBasicInfoList 类
    /// </summary>
    public class VBasicInfoList : SqliteModel
    { 
        
        #region Init
        public VBasicInfoList(DbConnection connection) : base(connection) { }
        public VBasicInfoList() { }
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

        #region resumeid
        [BaseModelProperty]
        public int Resumeid
        {
            // Id and Resumeid are separate keys. A DBNull in either reads as 0, so a 0 here does
            // not prove that the stored value is 0.
            get { return this["resumeid"] != DBNull.Value ? Convert.ToInt32(this["resumeid"]) : (int)0; }
            set { this["resumeid"] = Convert.ToInt32(value); }
        }
        #endregion

        #region receiveNotice
        [BaseModelProperty]
        public bool ReceiveNotice
        {
            // ReceiveNotice, HireNotice and BoultNotice are independent flags. Nothing here stops
            // more than one of them being true at once.
            get { return this["receiveNotice"] != DBNull.Value ? Convert.ToBoolean(this["receiveNotice"]) : (bool)false; }
            set { this["receiveNotice"] = Convert.ToBoolean(value); }
        }
        #endregion

        #region hireNotice
        [BaseModelProperty]
        public bool HireNotice
        {
            get { return this["hireNotice"] != DBNull.Value ? Convert.ToBoolean(this["hireNotice"]) : (bool)false; }
            set { this["hireNotice"] = Convert.ToBoolean(value); }
        }
        #endregion

        #region boultNotice
        [BaseModelProperty]
        public bool BoultNotice
        {
            get { return this["boultNotice"] != DBNull.Value ? Convert.ToBoolean(this["boultNotice"]) : (bool)false; }
            set { this["boultNotice"] = Convert.ToBoolean(value); }
        }
        #endregion

        #region resumestatus
        [BaseModelProperty]
        public int Resumestatus
        {
            // Resumestatus is an integer, while Status is separate text. This class does no
            // mapping between the two, so they can disagree.
            get { return this["resumestatus"] != DBNull.Value ? Convert.ToInt32(this["resumestatus"]) : (int)0; }
            set { this["resumestatus"] = Convert.ToInt32(value); }
        }
        #endregion

        #region positionid
        [BaseModelProperty]
        public int Positionid
        {
            get { return this["positionid"] != DBNull.Value ? Convert.ToInt32(this["positionid"]) : (int)0; }
            set { this["positionid"] = Convert.ToInt32(value); }
        }
        #endregion

        #region no
        [BaseModelProperty]
        public string No
        {
            get { return this["no"] != DBNull.Value ? Convert.ToString(this["no"]) : ""; }
            set { this["no"] = Convert.ToString(value); }
        }
        #endregion

        #region name
        [BaseModelProperty]
        public string Name
        {
            get { return this["name"] != DBNull.Value ? Convert.ToString(this["name"]) : ""; }
            set { this["name"] = Convert.ToString(value); }
        }
        #endregion

        #region positionname
        [BaseModelProperty]
        public string Positionname
        {
            get { return this["positionname"] != DBNull.Value ? Convert.ToString(this["positionname"]) : ""; }
            set { this["positionname"] = Convert.ToString(value); }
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

        #region tag
        [BaseModelProperty]
        public string Tag
        {
            get { return this["tag"] != DBNull.Value ? Convert.ToString(this["tag"]) : ""; }
            set { this["tag"] = Convert.ToString(value); }
        }
        #endregion

        #region sex
        [BaseModelProperty]
        public string Sex
        {
            get { return this["sex"] != DBNull.Value ? Convert.ToString(this["sex"]) : ""; }
            set { this["sex"] = Convert.ToString(value); }
        }
        #endregion

        #region birthday
        [BaseModelProperty]
        public string Birthday
        {
            // The birthday is kept as text and never parsed. Any date arithmetic needs the caller
            // to parse it, and an unparsable value is returned as is.
            get { return this["birthday"] != DBNull.Value ? Convert.ToString(this["birthday"]) : ""; }
            set { this["birthday"] = Convert.ToString(value); }
        }
        #endregion

        #region eduLevel
        [BaseModelProperty]
        public int EduLevel
        {
            // EduLevel and Eduleveltext are read from two separate columns. Changing one through
            // its setter leaves the other untouched.
            get { return this["eduLevel"] != DBNull.Value ? Convert.ToInt32(this["eduLevel"]) : (int)0; }
            set { this["eduLevel"] = Convert.ToInt32(value); }
        }
        #endregion

        #region eduleveltext
        [BaseModelProperty]
        public string Eduleveltext
        {
            get { return this["eduleveltext"] != DBNull.Value ? Convert.ToString(this["eduleveltext"]) : ""; }
            set { this["eduleveltext"] = Convert.ToString(value); }
        }
        #endregion

        #region experience
        [BaseModelProperty]
        public int Experience
        {
            // This works like EduLevel: the number and Experiencetext are stored and read
            // independently.
            get { return this["experience"] != DBNull.Value ? Convert.ToInt32(this["experience"]) : (int)0; }
            set { this["experience"] = Convert.ToInt32(value); }
        }
        #endregion

        #region experiencetext
        [BaseModelProperty]
        public string Experiencetext
        {
            get { return this["experiencetext"] != DBNull.Value ? Convert.ToString(this["experiencetext"]) : ""; }
            set { this["experiencetext"] = Convert.ToString(value); }
        }
        #endregion

        #region mobilephone
        [BaseModelProperty]
        public string Mobilephone
        {
            get { return this["mobilephone"] != DBNull.Value ? Convert.ToString(this["mobilephone"]) : ""; }
            set { this["mobilephone"] = Convert.ToString(value); }
        }
        #endregion

        #region addresstext
        [BaseModelProperty]
        public string Addresstext
        {
            get { return this["addresstext"] != DBNull.Value ? Convert.ToString(this["addresstext"]) : ""; }
            set { this["addresstext"] = Convert.ToString(value); }
        }
        #endregion

        #region identity
        [BaseModelProperty]
        public string Identity
        {
            get { return this["identity"] != DBNull.Value ? Convert.ToString(this["identity"]) : ""; }
            set { this["identity"] = Convert.ToString(value); }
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

        #region addtime
        [BaseModelProperty]
        public string Addtime
        {
            // Addtime is text, not DateTime. Sorting these values as strings orders them by
            // character, not by time, unless the stored format keeps them aligned.
            get { return this["addtime"] != DBNull.Value ? Convert.ToString(this["addtime"]) : ""; }
            set { this["addtime"] = Convert.ToString(value); }
        }
        #endregion

        #region filepath
        [BaseModelProperty]
        public string FilePath
        {
            // The path is returned as stored. This class does not check that the file exists.
            get { return this["filepath"] != DBNull.Value ? Convert.ToString(this["filepath"]) : ""; }
            set { this["filepath"] = Convert.ToString(value); }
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
            // This returns the current instance itself cast to IBaseModel, rather than building a
            // new object.
            return (IBaseModel)this;
        }

        public List<VBasicInfoList> FindList(params string[] sqlWhere)
        {
            // The base. prefix is needed; this method hides the inherited FindList with the same
            // parameters, and an unqualified call would recurse.
            List<IBaseModel> list = base.FindList(sqlWhere);
            return DatabaseCommon.ConvertParentModelListToExtendModelList<VBasicInfoList>(list);
        }

        /// <summary>
        /// This runs its own query instead of the base FindList. The caller's text is appended
        /// verbatim after the FROM clause, so it must carry its own keyword. It can hold WHERE or
        /// ORDER BY, or be empty for every row.
        /// </summary>
        public List<VBasicInfoList> FindList1(string sqlWhere)
        {
            // For example, sqlWhere "where resumeid = 5" gives "select vbasicinfolist.* from
            // vbasicinfolist where resumeid = 5". A null sqlWhere concatenates as an empty string
            // and selects all rows.
            string sql = @"select vbasicinfolist.* from vbasicinfolist " + sqlWhere;
            DataTable dt = FindTableInternal(sql, null);
            var list = new List<IBaseModel>();
            // When no rows match, the loop does not run and an empty list is converted and
            // returned.
            foreach (DataRow dr in dt.Rows)
            {
                // The object that CreateModel returns is filled from this row through
                // IBaseModelOperate. If that object does not implement the interface, the cast
                // throws InvalidCastException and no list is returned.
                IBaseModel model = CreateModel();
                ((IBaseModelOperate)model).Fill(dr);
                list.Add(model);
            }

            // This is the same conversion FindList uses, so both query paths return VBasicInfoList
            // objects in row order.
            return DatabaseCommon.ConvertParentModelListToExtendModelList<VBasicInfoList>(list);
        }

        public override bool Init()
        {
            // This only forwards to the base Init and returns its result.
            return base.Init();
        }
        #endregion
    }
}
