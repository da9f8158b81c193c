/*
 * Holds a user row as typed properties over the SqliteModel column indexer, turning database nulls
 * into defaults: 0, an empty string, false, or the current time for the last login. FindList runs
 * base queries and returns the rows as User objects.
 */
using Quavorio.Framework.Database;
using Quavorio.Framework.Database.Sqlite;
using System;
using System.Collections.Generic;
using System.Data.Common;

namespace Quavorio.Model
{
    public class User : SqliteModel
    {
        public User(DbConnection connection):base(connection)
        { }

        public User()
        { }
        
        [BaseModelProperty]
        public Int32 ID
        {
            get{ return this["ID"]==System.DBNull.Value?0:Convert.ToInt32(this["ID"]);}
            set{ this["ID"] = Convert.ToInt32(value);}
        }
		
        [BaseModelProperty]
        public String Account
        {
            get{ return this["account"]==System.DBNull.Value?"":Convert.ToString(this["account"]);}
            set{ this["account"] = Convert.ToString(value);}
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
		
        /// <summary>
        /// The setter stores the given string unchanged in the password column, and the getter
        /// returns it as read.
        /// </summary>
        [BaseModelProperty]
        public String Password
        {
            get{ return this["password"]==System.DBNull.Value?"":Convert.ToString(this["password"]);}
            set{ this["password"] = Convert.ToString(value);}
        }
		
        [BaseModelProperty]
        public Boolean Active
        {
            get{ return this["active"]==System.DBNull.Value?false:Convert.ToBoolean(this["active"]);}
            set{ this["active"] = Convert.ToBoolean(value);}
        }
		
        [BaseModelProperty]
        public DateTime Lastlogintime
        {
            // An unset last-login column reads as DateTime.Now, so a user who never logged in
            // looks as if they logged in at the moment of the read.
            get{ return this["lastlogintime"]==System.DBNull.Value?DateTime.Now:Convert.ToDateTime(this["lastlogintime"]);}
            set{ this["lastlogintime"] = Convert.ToDateTime(value);}
        }
		
        /// <summary>
        /// Returns the instance itself as the extended model.
        /// </summary>
        public override IBaseModel CreateExtendModel()
        {
            return this;
        }

        /// <summary>
        /// Forwards the conditions to the base FindList, then casts each returned base model to
        /// User.
        /// </summary>
        public List<User> FindList(params string[] sqlWhere)
        {
            List<IBaseModel> ocList = base.FindList(sqlWhere);
            return DatabaseCommon.ConvertParentModelListToExtendModelList<User>(ocList);
        }

        /// <summary>
        /// Delegates entirely to the base Init and returns its flag.
        /// </summary>
        public override bool Init()
		{
			bool bResult = base.Init();
				
			return bResult;
		}
	
    }
}
