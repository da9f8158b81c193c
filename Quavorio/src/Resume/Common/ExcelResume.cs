/*
 * Public static strings, each a display label and a lowercase key joined by a colon, such as name
 * after 姓名; Default has nothing after its colon. The fields are not readonly, so they can be
 * reassigned.
 */
namespace Quavorio.Resume.Common
{
    public class ExcelResume
    {
        public static string Default = "请选择:";
        public static string No = "编号:no";
        public static string Name = "姓名:name";
        public static string Sex = "性别:sex";
        public static string Birthday = "出生日期:birthday";
        public static string Identity = "身份证号:identity";
        public static string Edulevel = "学历:edulevel";
        public static string Experience = "工作经验:experience";
        public static string Hukou = "户口:hukou";
        public static string Address = "居住城市:addresstext";
        public static string Post = "邮编:post";
        public static string Email = "电子邮件:email";
        public static string MobilePhone = "手机:mobilephone";
    }
}
