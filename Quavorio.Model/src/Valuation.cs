/*
 * Wraps a valuation row linked to a resume id, with creation time, content and mark, as typed
 * properties over the inherited column indexer. Nulls read as 0, an empty string or the current
 * time, and FindList casts the base query results to Valuation.
 */
using Quavorio.Framework.Database;
using Quavorio.Framework.Database.Sqlite;
using System;
using System.Collections.Generic;
using System.Data.Common;

namespace Quavorio.Model
{
    public class Valuation : SqliteModel
    {
        public Valuation(DbConnection connection):base(connection)
        { }

        public Valuation()
        { }
        
        [BaseModelProperty]
        public Int32 ID
        {
            get{ return this["ID"]==System.DBNull.Value?0:Convert.ToInt32(this["ID"]);}
            set{ this["ID"] = Convert.ToInt32(value);}
        }
		
        [BaseModelProperty]
        public Int32 Resumeid
        {
            get{ return this["resumeid"]==System.DBNull.Value?0:Convert.ToInt32(this["resumeid"]);}
            set{ this["resumeid"] = Convert.ToInt32(value);}
        }
		
        [BaseModelProperty]
        public DateTime Crtime
        {
            // A null creation time reads as the current time rather than a fixed sentinel, so each
            // read of an unset row can differ.
            get{ return this["crtime"]==System.DBNull.Value?DateTime.Now:Convert.ToDateTime(this["crtime"]);}
            set{ this["crtime"] = Convert.ToDateTime(value);}
        }
		
        [BaseModelProperty]
        public String Content
        {
            get{ return this["content"]==System.DBNull.Value?"":Convert.ToString(this["content"]);}
            set{ this["content"] = Convert.ToString(value);}
        }
		
        [BaseModelProperty]
        public String Mark
        {
            get{ return this["mark"]==System.DBNull.Value?"":Convert.ToString(this["mark"]);}
            set{ this["mark"] = Convert.ToString(value);}
        }
		
        public override IBaseModel CreateExtendModel()
        {
            return this;
        }

        /// <summary>
        /// Forwards the conditions to the base FindList and converts the base models to Valuation.
        /// </summary>
        public List<Valuation> FindList(params string[] sqlWhere)
        {
            List<IBaseModel> ocList = base.FindList(sqlWhere);
            return DatabaseCommon.ConvertParentModelListToExtendModelList<Valuation>(ocList);
        }
		
		/// <summary>
		/// Returns the base initialization result unchanged.
		/// </summary>
		public override bool Init()
		{
			bool bResult = base.Init();
				
			return bResult;
		}
	
    }
}
