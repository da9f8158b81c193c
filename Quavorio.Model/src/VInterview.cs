/*
 * Exposes rows of the vinterview source as typed properties, combining interview fields such as
 * times, place and status with resume and position fields such as name, email and file path. The
 * getters read the inherited column indexer and map database nulls to 0, false, an empty string or
 * the current time. FindList uses the base query, while FindList1 builds its own select statement
 * from a caller-supplied clause. It then fills a new model from each row and converts the whole
 * list to VInterview.
 */
using Quavorio.Framework.Database;
using Quavorio.Framework.Database.Sqlite;
using System;
using System.Collections.Generic;
using System.Data.Common;
using System.Data;

namespace Quavorio.Model
{
    /// <summary>
    /// Several columns here, such as istartdt and interviewstartdt, hold text rather than DateTime
    /// values, so callers parse them themselves.
    /// </summary>
    public class VInterview : SqliteModel
    {
        public VInterview(DbConnection connection):base(connection)
        { }

        public VInterview()
        { }
        
        /// <summary>
        /// InterviewId and Id are separate columns with their own keys, interviewid and Id, and
        /// both read as 0 when null.
        /// </summary>
        [BaseModelProperty]
        public Int32 InterviewId
        {
            get{ return this["interviewid"]==System.DBNull.Value?0:Convert.ToInt32(this["interviewid"]);}
            set{ this["interviewid"] = Convert.ToInt32(value);}
        }
		
        [BaseModelProperty]
        public Int32 Id
        {
            get{ return this["Id"]==System.DBNull.Value?0:Convert.ToInt32(this["Id"]);}
            set{ this["Id"] = Convert.ToInt32(value);}
        }
		
        [BaseModelProperty]
        public Int32 Resumeid
        {
            get{ return this["resumeid"]==System.DBNull.Value?0:Convert.ToInt32(this["resumeid"]);}
            set{ this["resumeid"] = Convert.ToInt32(value);}
        }
		
        /// <summary>
        /// A null completion flag reads as false, the same as an incomplete interview.
        /// </summary>
        [BaseModelProperty]
        public Boolean IsComplete
        {
            get{ return this["iscomplete"]==System.DBNull.Value?false:Convert.ToBoolean(this["iscomplete"]);}
            set{ this["iscomplete"] = Convert.ToBoolean(value);}
        }
		
        [BaseModelProperty]
        public String Interviewtype
        {
            get{ return this["interviewtype"]==System.DBNull.Value?"":Convert.ToString(this["interviewtype"]);}
            set{ this["interviewtype"] = Convert.ToString(value);}
        }
		
        [BaseModelProperty]
        public Int32 PositionId
        {
            get{ return this["positionId"]==System.DBNull.Value?0:Convert.ToInt32(this["positionId"]);}
            set{ this["positionId"] = Convert.ToInt32(value);}
        }
		
        [BaseModelProperty]
        public String Charge
        {
            get{ return this["charge"]==System.DBNull.Value?"":Convert.ToString(this["charge"]);}
            set{ this["charge"] = Convert.ToString(value);}
        }
		
        /// <summary>
        /// Both start and end default to DateTime.Now when null, so an unset interval reads as zero
        /// length only if both reads happen in the same clock tick.
        /// </summary>
        [BaseModelProperty]
        public DateTime Startdt
        {
            get{ return this["startdt"]==System.DBNull.Value?DateTime.Now:Convert.ToDateTime(this["startdt"]);}
            set{ this["startdt"] = Convert.ToDateTime(value);}
        }
		
        [BaseModelProperty]
        public DateTime Enddt
        {
            get{ return this["enddt"]==System.DBNull.Value?DateTime.Now:Convert.ToDateTime(this["enddt"]);}
            set{ this["enddt"] = Convert.ToDateTime(value);}
        }
		
        [BaseModelProperty]
        public String Place
        {
            get{ return this["place"]==System.DBNull.Value?"":Convert.ToString(this["place"]);}
            set{ this["place"] = Convert.ToString(value);}
        }
		
        [BaseModelProperty]
        public String Status
        {
            get{ return this["status"]==System.DBNull.Value?"":Convert.ToString(this["status"]);}
            set{ this["status"] = Convert.ToString(value);}
        }
		
        [BaseModelProperty]
        public String Remark
        {
            get{ return this["remark"]==System.DBNull.Value?"":Convert.ToString(this["remark"]);}
            set{ this["remark"] = Convert.ToString(value);}
        }
		
        /// <summary>
        /// These string-typed time columns default to an empty string, unlike Startdt and Enddt,
        /// which fall back to the current time.
        /// </summary>
        [BaseModelProperty]
        public String Istartdt
        {
            get{ return this["istartdt"]==System.DBNull.Value?"":Convert.ToString(this["istartdt"]);}
            set{ this["istartdt"] = Convert.ToString(value);}
        }
		
        [BaseModelProperty]
        public String Ienddt
        {
            get{ return this["ienddt"]==System.DBNull.Value?"":Convert.ToString(this["ienddt"]);}
            set{ this["ienddt"] = Convert.ToString(value);}
        }
		
        [BaseModelProperty]
        public String Interviewstartdt
        {
            get{ return this["interviewstartdt"]==System.DBNull.Value?"":Convert.ToString(this["interviewstartdt"]);}
            set{ this["interviewstartdt"] = Convert.ToString(value);}
        }
		
        [BaseModelProperty]
        public String No
        {
            get{ return this["no"]==System.DBNull.Value?"":Convert.ToString(this["no"]);}
            set{ this["no"] = Convert.ToString(value);}
        }
		
        [BaseModelProperty]
        public String Positionname
        {
            get{ return this["positionname"]==System.DBNull.Value?"":Convert.ToString(this["positionname"]);}
            set{ this["positionname"] = Convert.ToString(value);}
        }
		
        [BaseModelProperty]
        public String Name
        {
            get{ return this["name"]==System.DBNull.Value?"":Convert.ToString(this["name"]);}
            set{ this["name"] = Convert.ToString(value);}
        }
		
        [BaseModelProperty]
        public String Email
        {
            get{ return this["email"]==System.DBNull.Value?"":Convert.ToString(this["email"]);}
            set{ this["email"] = Convert.ToString(value);}
        }
		
        [BaseModelProperty]
        public String Mobile
        {
            get{ return this["mobile"]==System.DBNull.Value?"":Convert.ToString(this["mobile"]);}
            set{ this["mobile"] = Convert.ToString(value);}
        }
		
        [BaseModelProperty]
        public String Tag
        {
            get{ return this["tag"]==System.DBNull.Value?"":Convert.ToString(this["tag"]);}
            set{ this["tag"] = Convert.ToString(value);}
        }
		
        [BaseModelProperty]
        public String FilePath
        {
            get{ return this["filepath"]==System.DBNull.Value?"":Convert.ToString(this["filepath"]);}
            set{ this["filepath"] = Convert.ToString(value);}
        }
		
        public override IBaseModel CreateExtendModel()
        {
            return this;
        }

        /// <summary>
        /// Uses the base query path, then casts the generic model list to VInterview.
        /// </summary>
        public List<VInterview> FindList(params string[] sqlWhere)
        {
            List<IBaseModel> ocList = base.FindList(sqlWhere);
            return DatabaseCommon.ConvertParentModelListToExtendModelList<VInterview>(ocList);
        }

        /// <summary>
        /// Runs a direct select on vinterview with sqlWhere appended verbatim, so the caller must
        /// supply the full clause including any WHERE keyword; an empty or null argument selects
        /// every row.
        /// </summary>
        public List<VInterview> FindList1(string sqlWhere)
        {
            // The clause is appended after a space, so passing "where id = 5" yields "select *
            // from vinterview where id = 5".
            const string SQL_COMPLETEFIND = @"select * from vinterview " + @"{0}";
            // sqlWhere is a format argument, not part of the format string, so braces inside it
            // are inserted literally and do not cause a format error.
            string searchSql = string.Format(SQL_COMPLETEFIND, sqlWhere);
            // Passes null as the parameter collection because all filtering is already contained
            // in the SQL text.
            DataTable dataResult = FindTableInternal(searchSql, null);

            List<IBaseModel> ocList = new List<IBaseModel>();
            // Each row becomes its own model; a table with no rows returns an empty list.
            foreach (System.Data.DataRow row in dataResult.Rows)
            {
                // CreateModel supplies a fresh instance for each row, so the filled models do not
                // share column values with this object.
                IBaseModel md = CreateModel();
                ((IBaseModelOperate)md).Fill(row);
                ocList.Add(md);
            }

            // Applies the same conversion as FindList so both search methods return
            // List<VInterview>.
            return DatabaseCommon.ConvertParentModelListToExtendModelList<VInterview>(ocList);
        }

        /// <summary>
        /// Adds nothing to the base initialization and returns its result.
        /// </summary>
        public override bool Init()
		{
			bool bResult = base.Init();
				
			return bResult;
		}
	
    }
}
