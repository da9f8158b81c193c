/*
 * Holds the values of one Tamplate row: an integer id and the text fields type, interviewsection,
 * title and content, each read and written through the base indexer. Getters return 0 or an empty
 * string for DBNull.Value. FindList runs the base query with the given filter strings and converts
 * the result into Tamplate objects.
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
    /// Tamplate 类
    /// </summary>
    public class Tamplate : SqliteModel
    { 
        
        #region Init
        public Tamplate(DbConnection connection) : base(connection) { }
        public Tamplate() { }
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

        #region type
        [BaseModelProperty]
        public string Type
        {
            // Type and Interviewsection are plain strings. Any grouping or matching on them must
            // compare the exact stored text, because no parsing or normalisation happens here.
            get { return this["type"] != DBNull.Value ? Convert.ToString(this["type"]) : ""; }
            set { this["type"] = Convert.ToString(value); }
        }
        #endregion

        #region interviewsection
        [BaseModelProperty]
        public string Interviewsection
        {
            get { return this["interviewsection"] != DBNull.Value ? Convert.ToString(this["interviewsection"]) : ""; }
            set { this["interviewsection"] = Convert.ToString(value); }
        }
        #endregion

        #region title
        [BaseModelProperty]
        public string Title
        {
            get { return this["title"] != DBNull.Value ? Convert.ToString(this["title"]) : ""; }
            set { this["title"] = Convert.ToString(value); }
        }
        #endregion

        #region content
        [BaseModelProperty]
        public string Content
        {
            // Content is returned as stored, with no size limit or transformation in this class. A
            // DBNull column yields an empty string rather than null.
            get { return this["content"] != DBNull.Value ? Convert.ToString(this["content"]) : ""; }
            set { this["content"] = Convert.ToString(value); }
        }
        #endregion
        #endregion 

        #region Override Methods
        public override IBaseModel CreateExtendModel()
        {
            return (IBaseModel)this;
        }

        public List<Tamplate> FindList(params string[] sqlWhere)
        {
            // The base. prefix is needed because this method hides the inherited FindList with the
            // same parameters; without it the call would recurse.
            List<IBaseModel> list = base.FindList(sqlWhere);
            return DatabaseCommon.ConvertParentModelListToExtendModelList<Tamplate>(list);
        }

        public override bool Init()
        {
            return base.Init();
        }
        #endregion
    }
}
