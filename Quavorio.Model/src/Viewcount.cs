/*
 * Holds a type name and count pair read from the inherited column indexer, mapping nulls to 0 or
 * an empty string, and FindList casts the base results to Viewcount.
 */
using Quavorio.Framework.Database;
using Quavorio.Framework.Database.Sqlite;
using System;
using System.Collections.Generic;
using System.Data.Common;

namespace Quavorio.Model
{
    public class Viewcount : SqliteModel
    {
        public Viewcount(DbConnection connection):base(connection)
        { }

        public Viewcount()
        { }
        
        [BaseModelProperty]
        public Int32 Id
        {
            get{ return this["id"]==System.DBNull.Value?0:Convert.ToInt32(this["id"]);}
            set{ this["id"] = Convert.ToInt32(value);}
        }
		
        [BaseModelProperty]
        public String Type
        {
            get{ return this["type"]==System.DBNull.Value?"":Convert.ToString(this["type"]);}
            set{ this["type"] = Convert.ToString(value);}
        }
		
        [BaseModelProperty]
        public Int32 Count
        {
            // A null count reads as 0, the same as a stored zero.
            get{ return this["count"]==System.DBNull.Value?0:Convert.ToInt32(this["count"]);}
            set{ this["count"] = Convert.ToInt32(value);}
        }
		
        public override IBaseModel CreateExtendModel()
        {
            return this;
        }

        /// <summary>
        /// Casts the base query's model list to Viewcount objects.
        /// </summary>
        public List<Viewcount> FindList(params string[] sqlWhere)
        {
            List<IBaseModel> ocList = base.FindList(sqlWhere);
            return DatabaseCommon.ConvertParentModelListToExtendModelList<Viewcount>(ocList);
        }
		
		public override bool Init()
		{
			bool bResult = base.Init();
				
			return bResult;
		}
	
    }
}
