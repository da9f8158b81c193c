/*
 * Holds the values of one Tamplatefile row: an integer id and tamplateid, a text filename and the
 * raw bytes under filebytes. These are read and written through the base indexer. FindList runs
 * the base query and converts the result into Tamplatefile objects.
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
    /// Tamplatefile 类
    /// </summary>
    public class Tamplatefile : SqliteModel
    { 
        
        #region Init
        public Tamplatefile(DbConnection connection) : base(connection) { }
        public Tamplatefile() { }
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

        #region tamplateid
        [BaseModelProperty]
        public int Tamplateid
        {
            // A DBNull value reads as 0. Nothing in this class checks that the number refers to
            // any other record.
            get { return this["tamplateid"] != DBNull.Value ? Convert.ToInt32(this["tamplateid"]) : (int)0; }
            set { this["tamplateid"] = Convert.ToInt32(value); }
        }
        #endregion

        #region filename
        [BaseModelProperty]
        public string Filename
        {
            get { return this["filename"] != DBNull.Value ? Convert.ToString(this["filename"]) : ""; }
            set { this["filename"] = Convert.ToString(value); }
        }
        #endregion

        #region filebytes
        [BaseModelProperty]
        public byte[] Filebytes
        {
            // The stored value is cast directly to byte[], so any other type in the column throws
            // InvalidCastException. DBNull yields a new empty array.
            get { return this["filebytes"] != DBNull.Value ? (byte[])this["filebytes"] : new byte[0]; }
            // The array is handed to the indexer as is, without the Convert call the other setters
            // use.
            set { this["filebytes"] = value; }
        }
        #endregion
        #endregion 

        #region Override Methods
        public override IBaseModel CreateExtendModel()
        {
            return (IBaseModel)this;
        }

        public List<Tamplatefile> FindList(params string[] sqlWhere)
        {
            List<IBaseModel> list = base.FindList(sqlWhere);
            return DatabaseCommon.ConvertParentModelListToExtendModelList<Tamplatefile>(list);
        }

        public override bool Init()
        {
            return base.Init();
        }
        #endregion
    }
}
