/*
 * Maps one row of a SQLite-backed record to typed properties, each reading and writing a column
 * through the indexer inherited from SqliteModel under a fixed column name. Every getter turns a
 * database null into a default before converting, and every setter runs the value through the
 * matching Convert method before storing it. FindList passes caller-supplied conditions to the
 * base query and casts the resulting base-model list to BasicInfo objects. CreateExtendModel and
 * Init hand control back to the shared model framework without adding per-instance setup.
 */
using Quavorio.Framework.Database;
using Quavorio.Framework.Database.Sqlite;
using System;
using System.Collections.Generic;
using System.Data.Common;

namespace Quavorio.Model
{
    /// <summary>
    /// The BaseModelProperty attribute marks which properties belong to the model, and each
    /// property's column key is the string literal used in its accessors.
    /// </summary>
    public class BasicInfo : SqliteModel
    {
        /// <summary>
        /// Passes the connection to SqliteModel, which runs the queries issued by FindList and
        /// Init.
        /// </summary>
        public BasicInfo(DbConnection connection):base(connection)
        { }

        /// <summary>
        /// Builds an instance without a connection, relying on whatever the base parameterless
        /// constructor sets up.
        /// </summary>
        public BasicInfo()
        { }
        
        [BaseModelProperty]
        public Int32 ID
        {
            // The DBNull check must come first because Convert.ToInt32 throws on DBNull.Value; a
            // null ID therefore reads as 0, while a stored 42 comes back as 42.
            get{ return this["ID"]==System.DBNull.Value?0:Convert.ToInt32(this["ID"]);}
            // The value is already an Int32, so this conversion does not change it; the setter
            // only writes the column key and does no other validation.
            set{ this["ID"] = Convert.ToInt32(value);}
        }
		
        [BaseModelProperty]
        public Int32 PositionId
        {
            get{ return this["positionId"]==System.DBNull.Value?0:Convert.ToInt32(this["positionId"]);}
            set{ this["positionId"] = Convert.ToInt32(value);}
        }
		
        [BaseModelProperty]
        public Boolean ReceiveNotice
        {
            // Unset flags read as false, so a caller cannot tell a null column from an explicit
            // false through this property.
            get{ return this["receiveNotice"]==System.DBNull.Value?false:Convert.ToBoolean(this["receiveNotice"]);}
            set{ this["receiveNotice"] = Convert.ToBoolean(value);}
        }
		
        [BaseModelProperty]
        public Boolean HireNotice
        {
            get{ return this["hireNotice"]==System.DBNull.Value?false:Convert.ToBoolean(this["hireNotice"]);}
            set{ this["hireNotice"] = Convert.ToBoolean(value);}
        }
		
        [BaseModelProperty]
        public Boolean BoultNotice
        {
            get{ return this["boultNotice"]==System.DBNull.Value?false:Convert.ToBoolean(this["boultNotice"]);}
            set{ this["boultNotice"] = Convert.ToBoolean(value);}
        }

        [BaseModelProperty]
        public String Status
        {
            // Text columns default to an empty string, so callers never receive DBNull from these
            // getters.
            get{ return this["status"]==System.DBNull.Value?"":Convert.ToString(this["status"]);}
            set{ this["status"] = Convert.ToString(value);}
        }
		
        [BaseModelProperty]
        public Int32 ResumeStatus
        {
            get{ return this["resumeStatus"]==System.DBNull.Value?0:Convert.ToInt32(this["resumeStatus"]);}
            set{ this["resumeStatus"] = Convert.ToInt32(value);}
        }
		
        [BaseModelProperty]
        public String Tag
        {
            get{ return this["tag"]==System.DBNull.Value?"":Convert.ToString(this["tag"]);}
            set{ this["tag"] = Convert.ToString(value);}
        }
		
        [BaseModelProperty]
        public String No
        {
            get{ return this["no"]==System.DBNull.Value?"":Convert.ToString(this["no"]);}
            set{ this["no"] = Convert.ToString(value);}
        }
		
        [BaseModelProperty]
        public String Name
        {
            get{ return this["name"]==System.DBNull.Value?"":Convert.ToString(this["name"]);}
            set{ this["name"] = Convert.ToString(value);}
        }
		
        [BaseModelProperty]
        public String Sex
        {
            get{ return this["sex"]==System.DBNull.Value?"":Convert.ToString(this["sex"]);}
            set{ this["sex"] = Convert.ToString(value);}
        }
		
        [BaseModelProperty]
        public DateTime Birthday
        {
            // A missing birthday reads as DateTime.MinValue, which callers can compare against to
            // detect "not set".
            get{ return this["birthday"]==System.DBNull.Value?DateTime.MinValue:Convert.ToDateTime(this["birthday"]);}
            set{ this["birthday"] = Convert.ToDateTime(value);}
        }
		
        [BaseModelProperty]
        public String Identity
        {
            get{ return this["identity"]==System.DBNull.Value?"":Convert.ToString(this["identity"]);}
            set{ this["identity"] = Convert.ToString(value);}
        }
		
        [BaseModelProperty]
        public String EduLevelText
        {
            get{ return this["eduLevelText"]==System.DBNull.Value?"":Convert.ToString(this["eduLevelText"]);}
            set{ this["eduLevelText"] = Convert.ToString(value);}
        }
		
        [BaseModelProperty]
        public Int32 EduLevel
        {
            get{ return this["eduLevel"]==System.DBNull.Value?0:Convert.ToInt32(this["eduLevel"]);}
            set{ this["eduLevel"] = Convert.ToInt32(value);}
        }
		
        [BaseModelProperty]
        public String ExperienceText
        {
            get{ return this["experienceText"]==System.DBNull.Value?"":Convert.ToString(this["experienceText"]);}
            set{ this["experienceText"] = Convert.ToString(value);}
        }
		
        [BaseModelProperty]
        public Int32 Experience
        {
            // Unlike the other integer columns, a null here reads as -1, which keeps "no value"
            // apart from a stored 0.
            get{ return this["experience"]==System.DBNull.Value?-1:Convert.ToInt32(this["experience"]);}
            set{ this["experience"] = Convert.ToInt32(value);}
        }
		
        [BaseModelProperty]
        public String Hukou
        {
            get{ return this["hukou"]==System.DBNull.Value?"":Convert.ToString(this["hukou"]);}
            set{ this["hukou"] = Convert.ToString(value);}
        }
		
        [BaseModelProperty]
        public String NowSalary
        {
            get{ return this["nowSalary"]==System.DBNull.Value?"":Convert.ToString(this["nowSalary"]);}
            set{ this["nowSalary"] = Convert.ToString(value);}
        }
		
        [BaseModelProperty]
        public String AddressText
        {
            get{ return this["addressText"]==System.DBNull.Value?"":Convert.ToString(this["addressText"]);}
            set{ this["addressText"] = Convert.ToString(value);}
        }
		
        [BaseModelProperty]
        public String Post
        {
            get{ return this["post"]==System.DBNull.Value?"":Convert.ToString(this["post"]);}
            set{ this["post"] = Convert.ToString(value);}
        }
		
        [BaseModelProperty]
        public String Email
        {
            get{ return this["email"]==System.DBNull.Value?"":Convert.ToString(this["email"]);}
            set{ this["email"] = Convert.ToString(value);}
        }
		
        [BaseModelProperty]
        public String MobilePhone
        {
            get{ return this["mobilePhone"]==System.DBNull.Value?"":Convert.ToString(this["mobilePhone"]);}
            set{ this["mobilePhone"] = Convert.ToString(value);}
        }
		
        [BaseModelProperty]
        public String FamilyPhone
        {
            get{ return this["familyPhone"]==System.DBNull.Value?"":Convert.ToString(this["familyPhone"]);}
            set{ this["familyPhone"] = Convert.ToString(value);}
        }
		
        [BaseModelProperty]
        public String Remark
        {
            get{ return this["remark"]==System.DBNull.Value?"":Convert.ToString(this["remark"]);}
            set{ this["remark"] = Convert.ToString(value);}
        }
		
        [BaseModelProperty]
        public DateTime AddTime
        {
            // A null add time reads as the current clock, so two reads of the same unset row can
            // return different values.
            get{ return this["addTime"]==System.DBNull.Value?DateTime.Now:Convert.ToDateTime(this["addTime"]);}
            set{ this["addTime"] = Convert.ToDateTime(value);}
        }
		
        [BaseModelProperty]
        public String FilePath
        {
            get{ return this["filePath"]==System.DBNull.Value?"":Convert.ToString(this["filePath"]);}
            set{ this["filePath"] = Convert.ToString(value);}
        }
		
        [BaseModelProperty]
        public String FileFrom
        {
            get{ return this["fileFrom"]==System.DBNull.Value?"":Convert.ToString(this["fileFrom"]);}
            set{ this["fileFrom"] = Convert.ToString(value);}
        }
		
        /// <summary>
        /// Returns this same instance rather than a new object, so the framework's extended model
        /// and the base model are one object.
        /// </summary>
        public override IBaseModel CreateExtendModel()
        {
            return this;
        }

        /// <summary>
        /// Hides the base FindList by giving the same parameter list a typed return; the conditions
        /// are passed through unchanged.
        /// </summary>
        public List<BasicInfo> FindList(params string[] sqlWhere)
        {
            List<IBaseModel> ocList = base.FindList(sqlWhere);
            // Turns the List<IBaseModel> from the base query into a List<BasicInfo>; an empty
            // result stays an empty list.
            return DatabaseCommon.ConvertParentModelListToExtendModelList<BasicInfo>(ocList);
        }
		
		/// <summary>
		/// Adds no setup of its own and returns the base result, so success or failure is decided
		/// entirely in SqliteModel.
		/// </summary>
		public override bool Init()
		{
			bool bResult = base.Init();
				
			return bResult;
		}
	
    }
}
