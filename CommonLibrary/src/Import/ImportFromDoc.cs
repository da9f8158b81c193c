/*
 * Imports a Word resume into a BasicInfo record. The source file is copied into the resume folder
 * under a free random six-digit name, and Word automation reads its plain text. A decrypted XML
 * template is chosen: English when letters dominate the text, Chinese otherwise. The text is split
 * into sections by the template's Group labels, and each section into fields by the child labels.
 * If fewer than three values come out, or the template pass throws, the G_ extractors scan the
 * whole original text instead. Import saves a new record, while UpdateResumeFromDoc fills only the
 * blank fields of an existing one; both depend on the static template key and language flag that
 * GetTamplate sets.
 */
using System;
using System.IO;
using System.Text.RegularExpressions;
using Quavorio.Framework.Encrypt;

using System.Xml;
using System.Windows.Forms;
using System.Collections.Generic;
using CommonLibrary.CommonData;
using Quavorio.Model;

namespace CommonLibrary.Import
{
    /// <summary>
    /// Every member is static, so the template key, the language flag and PositionId are shared by
    /// every caller; the constructor does nothing.
    /// </summary>
    public class ImportFromDoc
    {
        /// <summary>
        /// Key into ResumeTamplate set by GetTamplate; while it is still empty, the lookup in
        /// MatchDoc or Update throws KeyNotFoundException and control goes to their catch blocks.
        /// </summary>
        private static string tamplate = "";
        /// <summary>
        /// Passed to the Analyze methods through AnalyzeValue; MatchDoc and Update reset it to
        /// false in their finally blocks, but tamplate keeps its last value.
        /// </summary>
        private static bool IsEngResume = false;
        /// <summary>
        /// Cache for the decrypted templates; null until the first read of ResumeTamplate.
        /// </summary>
        private static Dictionary<string, string> resumeTamplate = null;
        private static Dictionary<string, string> ResumeTamplate
        {
            // Loads lazily on first access: the English file, then the Chinese one, each decrypted
            // and stored under its file name. Any exception is swallowed and the dictionary is
            // still returned. Because the field is no longer null, loading is never retried, and a
            // failure on the second file leaves only "standard_en" present.
            get
            {
                if (resumeTamplate == null)
                {
                    resumeTamplate = new Dictionary<string, string>();
                    StreamReader sr = null;
                    string content = "";
                    try
                    {
                        // Paths are built from the application startup folder, so the template
                        // files must sit in its tamplate subfolder.
                        sr = new StreamReader(Application.StartupPath + @"\tamplate\standard_en");
                        content = EncryptLibrary.Decrypt(sr.ReadToEnd());
                        sr.Close();
                        resumeTamplate.Add("standard_en", content);
                        sr = new StreamReader(Application.StartupPath + @"\tamplate\standard_cn");
                        content = EncryptLibrary.Decrypt(sr.ReadToEnd());
                        sr.Close();
                        resumeTamplate.Add("standard_cn", content);
                    }
                    catch
                    {
                    }
                }
                return resumeTamplate;
            }
        }
        #region 公共属性
        /// <summary>
        /// Copied into every new record by MatchDoc; callers set it before Import. Update leaves an
        /// existing record's position unchanged.
        /// </summary>
        private static int positionId;

        public static int PositionId
        {
            get { return ImportFromDoc.positionId; }
            set { ImportFromDoc.positionId = value; }
        }
        #endregion
        /// <summary>
        /// Instances hold no state; all work goes through the static members.
        /// </summary>
        public ImportFromDoc()
        {

        }
        #region 公共方法
        /// <summary>
        /// 从Doc文档导入简历
        /// </summary>
        /// <param name="fileName">源文件名</param>
        /// <returns>返回新简历的ID</returns>
        public static int Import(string fileName)
        {
            //判断文件保存文件夹存在不存在
            if (!Directory.Exists(Application.StartupPath + @"\file\resume"))
                Directory.CreateDirectory(Application.StartupPath + @"\file\resume");

            //随机生成简历文件名
            Random rnd = new Random();
            // Draws six-digit names until one has no .doc file in the resume folder, so an
            // existing copy is never overwritten.
            string filePath = "";
            while (true)
            {
                // Next excludes the upper bound, so the name is always in the range 100000 to
                // 999999 and always has six digits.
                filePath = rnd.Next(100000, 1000000).ToString();
                if (!File.Exists(Application.StartupPath + @"\file\resume\" + filePath + ".doc"))
                    break;
            }

            //复制文件
            File.Copy(fileName, Application.StartupPath + @"\file\resume\" + filePath + ".doc");

            // Text is read from the copy, not from the caller's file, and the copy is what the
            // record will point to.
            string content = GetDocText(Application.StartupPath + @"\file\resume\" + filePath + ".doc");
            // Must run before MatchDoc, because it sets the template key and language flag that
            // MatchDoc reads.
            GetTamplate(content);
            // The record stores only the file name relative to the resume folder. The result is
            // the new record ID, or 0 when too little was recognised and nothing was saved.
            return MatchDoc(content, filePath + ".doc");
        }
        /// <summary>
        /// 更新简历从Word文档
        /// </summary>
        /// <param name="id">简历ID</param>
        /// <param name="fileName">文件路径</param>
        /// <returns>返回更新状态，true更新成功，false更新失败</returns>
        public static bool UpdateResumeFromDoc(int id, string fileName)
        {
            //判断文件保存文件夹存在不存在
            if (!Directory.Exists(Application.StartupPath + @"\file\resume"))
                Directory.CreateDirectory(Application.StartupPath + @"\file\resume");

            //随机生成简历文件名
            Random rnd = new Random();
            // Same copy and naming steps as Import; the new copy replaces the record's old file,
            // which Update deletes.
            string filePath = "";
            while (true)
            {
                filePath = rnd.Next(100000, 1000000).ToString();
                if (!File.Exists(Application.StartupPath + @"\file\resume\" + filePath + ".doc"))
                    break;
            }

            //复制文件
            File.Copy(fileName, Application.StartupPath + @"\file\resume\" + filePath + ".doc");

            // Text comes from the new copy, so the update reflects the document just supplied.
            string content = GetDocText(Application.StartupPath + @"\file\resume\" + filePath + ".doc");
            GetTamplate(content);
            // Returns true when the template pass finished and false when its catch path ran; the
            // record is saved on both paths.
            return Update(id, content, filePath + ".doc");
        }
        #endregion
        #region 私有方法
        /// <summary>
        /// 从获取的Word文档内容分类导入存储
        /// </summary>
        internal static int MatchDoc(string content, string filepath)
        {
            //用于统计提取整理简历信息的有效个数
            int validItem = 0;
            //记录原始文档内容用于最简单的姓名识别
            string oriContent = content;
            //创建一个基本信息对象
            BasicInfo bi = new BasicInfo();
            // Any exception in this block, such as a missing template key, a missing attribute or
            // a negative Substring length, jumps to the catch. The catch reuses validItem and
            // whatever fields were already set on bi.
            try//采用简历模板格式整理简历内容数据
            {
                //创建XML读写对象
                XmlDocument xml = new XmlDocument();
                //加载XML文件
                xml.LoadXml(ResumeTamplate[tamplate]);
                //获取所有的Group标记
                XmlNodeList groupNodeList = xml.GetElementsByTagName("Group");

                // Groups are handled in template order, and content shrinks as each section is
                // consumed. A label that occurs only before an earlier section's position is no
                // longer found, and its group is skipped.
                foreach (XmlNode groupNode in groupNodeList)
                {
                    //判断改Group是否必须，分析内容集合忽略没有必须需要的Group
                    if (!Convert.ToBoolean(groupNode.Attributes["need"].Value)) continue;
                    string model = groupNode.Attributes["model"].Value;//获取Group模块分类
                    string name = groupNode.Attributes["name"].Value;//获取Group标签名
                    string analysis = "";//分析规则
                    if (groupNode.Attributes["analyze"] != null)
                        analysis = groupNode.Attributes["analyze"].Value;
                    // A group whose label is absent from the remaining text is skipped entirely.
                    if (!content.Contains(name)) continue;//包含该标签时开始分析
                    int startIndex = content.IndexOf(name);//得到Group开始的位置
                    // After this cut the label sits at index 0, which is why the section data
                    // starts at name.Length.
                    content = content.Remove(0, startIndex);//除去之前的干扰内容
                    int length = 0;//应当获取的有效内容长度
                    XmlNode node = null;//用于获取下一个标签以确定开始位置和结束位置，为下一步截取内容做准备
                    node = groupNode;
                    // Scans the following sibling groups for the first label still present in the
                    // remaining text; its index marks where this section ends. If none is found,
                    // the section runs to the end. For groups A, B, C where only A and C appear,
                    // A's section ends where C begins.
                    while (true)
                    {
                        if (node.NextSibling != null)//判断是否有下一个标签
                        {
                            node = node.NextSibling;
                            string nextName = node.Attributes["name"].Value;
                            if (content.Contains(nextName))
                            {
                                // The index must be at least name.Length, or the Substring below
                                // gets a negative length and throws.
                                length = content.IndexOf(nextName);
                                break;
                            }
                        }
                        else//如果是最后一个标签剩余的全部都应当是
                        {
                            length = content.Length;
                            break;
                        }
                    }
                    // Worked example: remaining content "Education: BA Skills..." with label
                    // "Education:" (length 10) and "Skills" at index 14 gives data = Substring(10,
                    // 4) = " BA ".
                    string data = content.Substring(name.Length, length - name.Length);//截取非干扰内容
                    // Drops this section so that the next group's search starts at the following
                    // label.
                    content = content.Remove(0, length);//除去之前的干扰内容
                    string value = "";
                    switch (analysis)
                    {
                        case "startend":     //分析规则是根据前后定义的分析法
                            // Collects the child fields whose labels occur in the section, matched
                            // case-insensitively, kept sorted by where each first occurs.
                            List<AnalyzeFieldInfo> fieldList = new List<AnalyzeFieldInfo>();
                            foreach (XmlNode item in groupNode.ChildNodes)
                            {
                                string fieldName = item.Attributes["name"].Value;
                                // Fields whose label is missing from this section are not listed,
                                // so they neither take a value nor bound a neighbour.
                                if (!data.ToLower().Contains(fieldName.ToLower())) continue;
                                bool fieldNeed = Convert.ToBoolean(item.Attributes["need"].Value);
                                string fieldData = "";
                                if (item.Attributes["data"] != null)
                                    fieldData = item.Attributes["data"].Value;
                                int fieldIndex = data.ToLower().IndexOf(fieldName.ToLower());
                                AnalyzeFieldInfo fi = new AnalyzeFieldInfo();
                                fi.Index = fieldIndex;
                                fi.IsNeed = fieldNeed;
                                fi.DataField = fieldData;
                                fi.FieldName = fieldName;
                                // The first field goes in directly. The scan below then finds no
                                // larger index, and the Contains check stops it being added a
                                // second time.
                                if (fieldList.Count == 0)
                                    fieldList.Add(fi);
                                //通过简单排序挑选插入的位置
                                int m = 0;
                                foreach (AnalyzeFieldInfo item0 in fieldList)
                                {
                                    AnalyzeFieldInfo fi0 = item0;
                                    int fieldIndex0 = fi0.Index;
                                    if (fieldIndex < fieldIndex0)
                                    {
                                        fieldList.Insert(m, fi);
                                        break;
                                    }
                                    m++;
                                }
                                if (!fieldList.Contains(fi))
                                    fieldList.Add(fi);
                            }
                            // Each field's text runs from the end of its label to the start of the
                            // next listed field, or to the end of the section for the last field.
                            for (int m = 0; m < fieldList.Count; m++)
                            {
                                value = "";
                                AnalyzeFieldInfo fi = fieldList[m];
                                int fieldIndex = fi.Index;
                                int fieldLength = 0;
                                bool fieldNeed = fi.IsNeed;
                                string fieldData = fi.DataField;
                                string filedName = fi.FieldName;
                                //判断是否需要，如果不需要忽略剩余部分分析
                                if (!fieldNeed) continue;
                                //获取没有标签最较完整的内容
                                if (m == fieldList.Count - 1)    //如果是最后一个分析
                                    fieldLength = data.Length;
                                else
                                {
                                    AnalyzeFieldInfo fLength = fieldList[m + 1];
                                    fieldLength = fLength.Index;
                                }
                                // Example: data "Name: Li Sex: M" with Name at 0 and Sex at 9
                                // gives Substring(5, 9 - 5 - 0) = " Li " for Name.
                                value = data.Substring(fieldIndex + filedName.Length,
                                    fieldLength - fieldIndex - filedName.Length);
                                // AnalyzeValue normalises the text by its data name; any data name
                                // it does not know keeps the raw text.
                                value = AnalyzeValue(value, fieldData);
                                if (value != "")
                                {
                                    // validItem counts non-empty values across all groups and
                                    // decides below whether the fallback runs.
                                    validItem++;
                                }
                                // Assigned even when empty, so a blank recognised value clears
                                // that field on the new record.
                                bi[fieldData] = value;
                                switch (fieldData)//判断具体是什么类型
                                {
                                    // Education and experience also get their display text from
                                    // CommonData, derived from the normalised value.
                                    case "edulevel":
                                        bi["eduLevelText"] = CommonData.CommonData.GetEduText(value);
                                        break;
                                    case "experience":
                                        bi["experienceText"] = CommonData.CommonData.GetWorkText(value);
                                        break;
                                    default:
                                        break;
                                }
                            }
                            break;
                        default://其它情况忽略分析
                            break;
                    }
                }
                // The fallback reads the untouched original text and overwrites every field it
                // sets, including any values the template pass stored.
                if (validItem < 3)//如果获取的有效数据小于3个用简单匹配算法继续尝试分析
                {
                    string name = G_Name.Get(oriContent);
                    string sex = G_Sex.Get(oriContent);
                    string birthday = G_Birthday.Get(oriContent);
                    string experience = G_Experience.Get(oriContent);
                    string email = G_Email.Get(oriContent);
                    string identity = G_Identity.Get(oriContent);
                    string mobilephone = G_Mobilephone.Get(oriContent);
                    string edulevel = G_Edulevel.Get(oriContent);
                    //判断获取的信息有效内容有多少
                    int validItem1 = 0;//有效的简历信息条目
                    string[] value = new string[8];
                    value[0] = name;
                    value[1] = sex;
                    value[2] = birthday;
                    value[3] = experience;
                    value[4] = email;
                    value[5] = identity;
                    value[6] = mobilephone;
                    value[7] = edulevel;
                    foreach (string item in value)
                    {
                        string value1 = item;
                        if (value1 != "")
                        {
                            validItem1++;
                        }
                    }
                    // At least four of the eight results must be non-empty; otherwise it returns 0
                    // without saving. The finally block still runs and disposes bi.
                    if (validItem1 <= 3) return 0;//不超过3个有效数据说明是完全失败的库
                    bi["name"] = name;
                    // Sex, birthday, experience and education are normalised through AnalyzeValue;
                    // name, email, identity and mobile phone are stored as extracted.
                    bi["sex"] = AnalyzeValue(sex, "sex");
                    bi["birthday"] = AnalyzeValue(birthday, "birthday");
                    string strExperience = AnalyzeValue(experience, "experience");
                    bi["experience"] = strExperience;
                    bi["experienceText"] = CommonData.CommonData.GetWorkText(strExperience);
                    bi["email"] = email;
                    bi["identity"] = identity;
                    bi["mobilephone"] = mobilephone;
                    string strdegree = AnalyzeValue(edulevel, "edulevel");
                    bi["edulevel"] = strdegree;
                    bi["edulevelText"] = CommonData.CommonData.GetEduText(strdegree);
                }
                // Defaults for a fresh record: current position, status 1, no notices sent, the
                // new-resume status text and the current time.
                bi.PositionId = PositionId;
                bi.ResumeStatus = 1;
                bi.ReceiveNotice = false;
                bi.HireNotice = false;
                bi.BoultNotice = false;
                bi.Status = "新简历";
                bi.Tag = "";
                bi.FileFrom = "其它";
                bi.AddTime = DateTime.Now;
                bi.FilePath = filepath;
                // Save assigns the ID, and the display number is built from it. A second write
                // through Update is therefore needed to store that number.
                bi.Save();
                int rId = bi.ID;
                string no = rId.ToString();
                // Left-pads with zeros to six characters: ID 42 becomes "000042", while an ID of
                // seven or more digits is left as it is.
                while (true)
                {
                    if (no.Length < 6)
                    {
                        no = no.Insert(0, "0");
                    }
                    else
                    {
                        break;
                    }
                }
                bi.No = no;
                bi.Update();
                return rId;
            }
            catch//采用模板格式失败后，调用程序预设的匹配模版采取简单暴力匹配的方式进行简历分析
            {
                // validItem holds whatever was counted before the exception. The extractors run on
                // oriContent, the untouched original text.
                if (validItem < 3)//如果获取的有效数据小于3个用简单匹配算法继续尝试分析
                {
                    // The extractors and field assignments mirror the try path, but the check
                    // below counts empty results rather than filled ones.
                    string name = G_Name.Get(oriContent);
                    string sex = G_Sex.Get(oriContent);
                    string birthday = G_Birthday.Get(oriContent);
                    string experience = G_Experience.Get(oriContent);
                    string email = G_Email.Get(oriContent);
                    string identity = G_Identity.Get(oriContent);
                    string mobilephone = G_Mobilephone.Get(oriContent);
                    string edulevel = G_Edulevel.Get(oriContent);
                    //判断获取的信息有效内容有多少
                    int validItem1 = 0;//空的简历信息条目
                    string[] value = new string[8];
                    value[0] = name;
                    value[1] = sex;
                    value[2] = birthday;
                    value[3] = experience;
                    value[4] = email;
                    value[5] = identity;
                    value[6] = mobilephone;
                    value[7] = edulevel;
                    foreach (string item in value)
                    {
                        string value1 = item;
                        if (value1 == "")
                        {
                            validItem1++;
                        }
                    }
                    // Three or more empty results return 0, so at least six of the eight must be
                    // found. For example, five found and three empty returns 0. When validItem is
                    // already 3 or more, this whole block is skipped and the fields from the
                    // template pass are kept.
                    if (validItem1 >= 3) return 0;//3个及以上的空数据说明是完全失败的库
                    bi["name"] = name;
                    bi["sex"] = AnalyzeValue(G_Sex.Get(oriContent), "sex");
                    bi["birthday"] = AnalyzeValue(birthday, "birthday");
                    string strExperience = AnalyzeValue(experience, "experience");
                    bi["experience"] = strExperience;
                    bi["experienceText"] = CommonData.CommonData.GetWorkText(strExperience);
                    bi["email"] = email;
                    bi["identity"] = identity;
                    bi["mobilephone"] = mobilephone;
                    string strdegree = AnalyzeValue(edulevel, "edulevel");
                    bi["edulevel"] = strdegree;
                    bi["edulevelText"] = CommonData.CommonData.GetEduText(strdegree);
                }

                // Same defaults, save and numbering as the try path, so a record saved here looks
                // the same as one saved there.
                bi.PositionId = PositionId;
                bi.ResumeStatus = 1;
                bi.ReceiveNotice = false;
                bi.HireNotice = false;
                bi.BoultNotice = false;
                bi.Status = "新简历";
                bi.Tag = "";
                bi.FileFrom = "其它";
                bi.AddTime = DateTime.Now;
                bi.FilePath = filepath;
                bi.Save();
                int rId = bi.ID;
                string no = rId.ToString();
                while (true)
                {
                    if (no.Length < 6)
                    {
                        no = no.Insert(0, "0");
                    }
                    else
                    {
                        break;
                    }
                }
                bi.No = no;
                bi.Update();
                return rId;
            }
            finally//释放资源
            {
                // Runs on every exit, including return 0, so the language flag never carries over
                // to the next call.
                IsEngResume = false;
                bi.Dispose();
                bi = null;
            }
        }
        /// <summary>
        /// 使用按模板规则分析更新简历
        /// </summary>
        /// <param name="id">简历ID</param>
        /// <param name="content">简历内容</param>
        /// <param name="filepath">路径</param>
        internal static bool Update(int id, string content, string filepath)
        {
            //用于统计提取整理简历信息的有效个数
            int validItem = 0;
            //记录原始文档内容用于最简单的姓名、邮箱识别
            string oriContent = content;
            //创建一个基本信息对象
            BasicInfo bi = new BasicInfo();
            // Replaces the new instance with the stored record for id; the steps below read its
            // current values to decide which fields to fill.
            bi = bi.FindByID(id) as BasicInfo;
            //删除之前的简历文件
            try
            {
                // The old copy is deleted before parsing starts, and any failure is ignored. The
                // record is later pointed at the new copy whatever the parse outcome.
                File.Delete(Application.StartupPath + @"\file\resume\" + bi.FilePath);
            }
            catch
            { }
            // The template pass matches MatchDoc up to the point of storing; only the way values
            // are stored differs.
            try     //采用模板格式整理简历内容数据
            {
                //创建XML读写对象
                XmlDocument xml = new XmlDocument();
                //加载XML文件
                xml.LoadXml(ResumeTamplate[tamplate]);
                //获取所有的Group标记
                XmlNodeList groupNodeList = xml.GetElementsByTagName("Group");

                // Groups are walked in template order over a shrinking copy of the text, exactly
                // as in MatchDoc.
                foreach (XmlNode groupNode in groupNodeList)
                {
                    //判断改Group是否必须，分析内容集合忽略没有必须需要的Group
                    if (!Convert.ToBoolean(groupNode.Attributes["need"].Value)) continue;
                    string model = groupNode.Attributes["model"].Value;//获取Group模块分类
                    string name = groupNode.Attributes["name"].Value;//获取Group标签名
                    string analysis = "";//分析规则
                    if (groupNode.Attributes["analyze"] != null)
                        analysis = groupNode.Attributes["analyze"].Value;
                    if (!content.Contains(name)) continue;//包含该标签时开始分析
                    int startIndex = content.IndexOf(name);//得到Group开始的位置
                    content = content.Remove(0, startIndex);//除去之前的干扰内容
                    int length = 0;//应当获取的有效内容长度
                    XmlNode node = null;//用于获取下一个标签以确定开始位置和结束位置，为下一步截取内容做准备
                    node = groupNode;
                    // The section end is the first following group label still present, or the end
                    // of the text.
                    while (true)
                    {
                        if (node.NextSibling != null)//判断是否有下一个标签
                        {
                            node = node.NextSibling;
                            string nextName = node.Attributes["name"].Value;
                            if (content.Contains(nextName))
                            {
                                length = content.IndexOf(nextName);
                                break;
                            }
                        }
                        else//如果是最后一个标签剩余的全部都应当是
                        {
                            length = content.Length;
                            break;
                        }
                    }
                    // The label is stripped from the section, and the section is removed from
                    // content before the next group is searched.
                    string data = content.Substring(name.Length, length - name.Length);//截取非干扰内容
                    content = content.Remove(0, length);//除去之前的干扰内容
                    string value = "";
                    switch (analysis)
                    {
                        case "startend":     //分析规则是根据前后定义的分析法
                            // Fields are sorted by their first position in the section, using the
                            // same insertion steps as MatchDoc.
                            List<AnalyzeFieldInfo> fieldList = new List<AnalyzeFieldInfo>();
                            foreach (XmlNode item in groupNode.ChildNodes)
                            {
                                string fieldName = item.Attributes["name"].Value;
                                if (!data.ToLower().Contains(fieldName.ToLower())) continue;
                                bool fieldNeed = Convert.ToBoolean(item.Attributes["need"].Value);
                                string fieldData = "";
                                if (item.Attributes["data"] != null)
                                    fieldData = item.Attributes["data"].Value;
                                int fieldIndex = data.ToLower().IndexOf(fieldName.ToLower());
                                AnalyzeFieldInfo fi = new AnalyzeFieldInfo();
                                fi.Index = fieldIndex;
                                fi.IsNeed = fieldNeed;
                                fi.DataField = fieldData;
                                fi.FieldName = fieldName;
                                if (fieldList.Count == 0)
                                    fieldList.Add(fi);
                                //通过简单排序挑选插入的位置
                                int m = 0;
                                foreach (AnalyzeFieldInfo item0 in fieldList)
                                {
                                    AnalyzeFieldInfo fi0 = item0;
                                    int fieldIndex0 = fi0.Index;
                                    if (fieldIndex < fieldIndex0)
                                    {
                                        fieldList.Insert(m, fi);
                                        break;
                                    }
                                    m++;
                                }
                                if (!fieldList.Contains(fi))
                                    fieldList.Add(fi);
                            }
                            // Each needed field's value spans from its label to the next listed
                            // field or to the section end.
                            for (int m = 0; m < fieldList.Count; m++)
                            {
                                value = "";
                                AnalyzeFieldInfo fi = fieldList[m];
                                int fieldIndex = fi.Index;
                                int fieldLength = 0;
                                bool fieldNeed = fi.IsNeed;
                                string fieldData = fi.DataField;
                                string filedName = fi.FieldName;
                                //判断是否需要，如果不需要忽略剩余部分分析
                                if (!fieldNeed) continue;
                                //获取没有标签最较完整的内容
                                if (m == fieldList.Count - 1)    //如果是最后一个分析
                                    fieldLength = data.Length;
                                else
                                {
                                    AnalyzeFieldInfo fLength = fieldList[m + 1];
                                    fieldLength = fLength.Index;
                                }
                                value = data.Substring(fieldIndex + filedName.Length,
                                    fieldLength - fieldIndex - filedName.Length);
                                value = AnalyzeValue(value, fieldData);
                                if (value != "")
                                {
                                    // The count includes values that are not stored because the
                                    // record already has that field, so the fallback can be
                                    // skipped even when little changed.
                                    validItem++;
                                }
                                // Only unset fields are filled: education at 0, experience at -1,
                                // birthday at DateTime.MinValue, and any other field when its text
                                // is empty. Existing data always wins.
                                switch (fieldData)//判断具体是什么类型
                                {
                                    case "edulevel":
                                        if (bi.EduLevel == 0)
                                        {
                                            bi["edulevel"] = value;
                                            bi["eduLevelText"] = CommonData.CommonData.GetEduText(value);
                                        }
                                        break;
                                    case "experience":
                                        if (bi.Experience == -1)
                                        {
                                            bi["experience"] = value;
                                            bi["experienceText"] = CommonData.CommonData.GetWorkText(value);
                                        }
                                        break;
                                    case "birthday":
                                        if (bi.Birthday == DateTime.MinValue)
                                        {
                                            bi["birthday"] = value;
                                        }
                                        break;
                                    default:
                                        if (bi[fieldData].ToString() == "")
                                        {
                                            bi[fieldData] = value;
                                        }
                                        break;
                                }
                            }
                            break;
                        default://其它情况忽略分析
                            break;
                    }
                }
                // The fallback also fills only blank fields, and it runs on the untouched
                // original text.
                if (validItem < 3)//如果获取的有效数据小于3个用简单匹配算法继续尝试分析
                {
                    string name = G_Name.Get(oriContent);
                    // Here the extracted values are normalised before the blank checks, so the
                    // stored values match what the template pass would store.
                    string sex = AnalyzeValue(G_Sex.Get(oriContent), "sex");
                    string birthday = AnalyzeValue(G_Birthday.Get(oriContent), "birthday");
                    string experience = AnalyzeValue(G_Experience.Get(oriContent), "experience");
                    string email = G_Email.Get(oriContent);
                    string identity = G_Identity.Get(oriContent);
                    string mobilephone = G_Mobilephone.Get(oriContent);
                    string edulevel = AnalyzeValue(G_Edulevel.Get(oriContent), "edulevel");
                    //进行参照数据是否为空的简历填充
                    if (bi["name"].ToString() == "") bi["name"] = name;
                    if (bi["sex"].ToString() == "") bi["sex"] = sex;
                    if (bi["birthday"].ToString() == "") bi["birthday"] = birthday;
                    if (bi["experience"].ToString() == "") bi["experience"] = experience;
                    if (bi["experienceText"].ToString() == "") bi["experienceText"] = CommonData.CommonData.GetWorkText(experience);
                    if (bi["email"].ToString() == "") bi["email"] = email;
                    if (bi["identity"].ToString() == "") bi["identity"] = identity;
                    if (bi["mobilephone"].ToString() == "") bi["mobilephone"] = mobilephone;
                    if (bi["edulevel"].ToString() == "") bi["edulevel"] = edulevel;
                    if (bi["edulevelText"].ToString() == "") bi["edulevelText"] = CommonData.CommonData.GetEduText(edulevel);
                }
                // The record now points at the new copy; position, status and add time keep their
                // stored values.
                bi.FilePath = filepath;
                bi.FileFrom = "其它";
                bi.Save();
                int rId = bi.ID;
                // The number is built only when the record has none, using the same six-digit zero
                // padding as MatchDoc.
                if (bi.No == "")
                {
                    string no = rId.ToString();
                    while (true)
                    {
                        if (no.Length < 6)
                        {
                            no = no.Insert(0, "0");
                        }
                        else
                        {
                            break;
                        }
                    }
                    bi.No = no;
                    bi.Update();
                }
                // True means the template pass completed without an exception.
                return true;
            }
            catch//采用模板格式失败后，调用程序预设的匹配模版采取简单暴力匹配的方式进行简历分析
            {
                // Same blank-only fallback as the try path, run on the original text whatever the
                // template pass managed before it threw.
                if (validItem < 3)//如果获取的有效数据小于3个用简单匹配算法继续尝试分析
                {
                    string name = G_Name.Get(oriContent);
                    string sex = AnalyzeValue(G_Sex.Get(oriContent), "sex");
                    string birthday = AnalyzeValue(G_Birthday.Get(oriContent), "birthday");
                    string experience = AnalyzeValue(G_Experience.Get(oriContent), "experience");
                    string email = G_Email.Get(oriContent);
                    string identity = G_Identity.Get(oriContent);
                    string mobilephone = G_Mobilephone.Get(oriContent);
                    string edulevel = AnalyzeValue(G_Edulevel.Get(oriContent), "edulevel");
                    //进行参照数据是否为空的简历填充
                    if (bi["name"].ToString() == "") bi["name"] = name;
                    if (bi["sex"].ToString() == "") bi["sex"] = sex;
                    if (bi["birthday"].ToString() == "") bi["birthday"] = birthday;
                    if (bi["experience"].ToString() == "") bi["experience"] = experience;
                    if (bi["experienceText"].ToString() == "") bi["experienceText"] = CommonData.CommonData.GetWorkText(experience);
                    if (bi["email"].ToString() == "") bi["email"] = email;
                    if (bi["identity"].ToString() == "") bi["identity"] = identity;
                    if (bi["mobilephone"].ToString() == "") bi["mobilephone"] = mobilephone;
                    if (bi["edulevel"].ToString() == "") bi["edulevel"] = edulevel;
                    if (bi["edulevelText"].ToString() == "") bi["edulevelText"] = CommonData.CommonData.GetEduText(edulevel);
                }
                bi.FilePath = filepath;
                bi.FileFrom = "其它";
                // The record is saved on this path too, so a false result still means the data and
                // file path were updated.
                bi.Save();
                int rId = bi.ID;
                if (bi.No == "")
                {
                    string no = rId.ToString();
                    while (true)
                    {
                        if (no.Length < 6)
                        {
                            no = no.Insert(0, "0");
                        }
                        else
                        {
                            break;
                        }
                    }
                    bi.No = no;
                    bi.Update();
                }
                // False reports that the template pass threw, not that nothing was stored.
                return false;
            }
            finally//释放资源
            {
                // Resets the flag on every exit and releases the record.
                IsEngResume = false;
                bi.Dispose();
                bi = null;
            }
        }
        /// <summary>
        /// 获取识别后的简历字段值
        /// </summary>
        private static string AnalyzeValue(string value, string type)
        {
            // Unknown types, and "" when a field has no data attribute, fall through to the
            // default and keep the raw text.
            string result = "";
            // Name, sex and education depend on IsEngResume, so they must be analysed between
            // GetTamplate and the finally reset.
            switch (type.ToLower())
            {
                case "name":
                    result = Analyze.Name(value, IsEngResume);
                    break;
                case "sex":
                    result = Analyze.Sex(value, IsEngResume);
                    break;
                case "birthday":
                    // Birthday text is handed to Analyze.Age, and its result is what gets stored
                    // in the birthday field.
                    result = Analyze.Age(value);
                    break;
                case "experience":
                    result = Analyze.Exeprience(value);
                    break;
                case "edulevel":
                    result = Analyze.EduLevel(value, IsEngResume);
                    break;
                case "mobilephone":
                    result = Analyze.MobilePhone(value);
                    break;
                default:
                    result = value;
                    break;
            }
            return result;
        }
        /// <summary>
        /// 获取Doc文档的全部文字信息
        /// </summary>
        /// <param name="fileName">文档路径和文件名</param>
        private static string GetDocText(string fileName)
        {
            // Starts a Word instance for each call and quits it before returning. If Open or Text
            // throws, Close is skipped but Word still quits.
            Microsoft.Office.Interop.Word.ApplicationClass word = new Microsoft.Office.Interop.Word.ApplicationClass();
            // Open takes every argument by ref as object, so Missing.Value fills the optional
            // ones.
            object strPath = fileName;
            object oMissing = System.Reflection.Missing.Value;
            try
            {
                Microsoft.Office.Interop.Word.Document document =
                    word.Documents.Open(ref strPath,ref oMissing,ref oMissing,ref oMissing,ref oMissing,ref oMissing,
                    ref oMissing,ref oMissing,ref oMissing,ref oMissing,ref oMissing,ref oMissing,ref oMissing,ref oMissing,
                    ref oMissing,ref oMissing);
                string strText = document.Content.Text.Replace("\u0007", "").Replace("\r\r", "\r");
                strText = strText.Replace("\r", "");
                //文档个关闭
                document.Close(ref oMissing,ref oMissing,ref oMissing);
                return strText;
            }
            finally
            {
                word.Quit(ref oMissing,ref oMissing,ref oMissing);
            }
        }
        /// <summary>
        /// 指定一个字符串，判断该字符串中是否是英文简历
        /// </summary>
        /// <param name="content">要检测的字符串</param>
        private static bool CheckIsEng(string content)
        {
            // Counts ASCII letters; with IgnoreCase set, the character class behaves the same
            // either way.
            Regex r = new Regex("[a-zA-Z]", RegexOptions.IgnoreCase);
            int iMatchedCount = r.Matches(content).Count;
            // Divides by the length with spaces removed: 70 letters among 100 non-space characters
            // gives 0.7, so the text counts as English. Empty or all-space text gives 0/0 = NaN,
            // which fails the comparison and yields false.
            double percent = Convert.ToDouble(iMatchedCount) / Convert.ToDouble(content.Replace(" ", "").Length);//计算英文品率数
            if (percent > 0.65)
                return true;
            else
                return false;
        }
        /// <summary>
        /// 根据该字符串判断该返回使用哪个识别库
        /// </summary>
        internal static void GetTamplate(string content)
        {
            // Sets both statics together, so the template key and the language flag passed to
            // Analyze always agree.
            if (CheckIsEng(content))
            {
                IsEngResume = true;
                tamplate = "standard_en";
            }
            else
            {
                IsEngResume = false;
                tamplate = "standard_cn";
            }
        }
        #endregion

    }
}
