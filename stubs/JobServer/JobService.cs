// JobServer: a stand-in for the job service's server, which can't be had. This file is its service:
// the in-memory store (accounts, job postings, saved searches, favourites, followed-job history,
// résumés with their parts, uploaded pictures and files, counselling sessions, civil-service exam
// notices, the error log and the pool of free user names), seeded from seed.xml, and one handler per
// web method the program calls, each computing its answer from the request and the store and giving it
// in the shape the program's completion handler parses. Passwords and answers are kept as the program
// sends them (Cry cipher text with the key it used) and decrypted with the program's own Cry where they
// are compared.
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Text;
using System.Xml.Linq;
using VELNOLIA;

namespace JobServer
{
    class Secret
    {
        public string Cipher, Key;
        public Secret(string cipher, string key) { Cipher = cipher; Key = key; }
        public string Plain { get { return JobService.Dec(Cipher, Key); } }
    }

    class Account
    {
        public int Id;
        public string Name, Email, State, LoginState;
        public bool FirstLogin;
        public Secret Pwd;
        public string[] Questions = new string[3];
        public Secret[] Answers = new Secret[3];
    }

    class SavedSearch { public int Id, UserId; public string Conditions, Name; public DateTime Date; }

    class Favourite { public int Id, UserId, PositionNo; public string[] Data; }

    /// <summary>One part of a résumé: its "Key=Value" items in the order the program sent them.</summary>
    class Part
    {
        public int Id;
        public List<KeyValuePair<string, string>> Items = new List<KeyValuePair<string, string>>();
        public string this[string key] { get { return Items.Where(i => i.Key == key).Select(i => i.Value).FirstOrDefault() ?? ""; } }
        public void Set(string key, string value)
        {
            int i = Items.FindIndex(x => x.Key == key);
            if (i < 0) Items.Add(new KeyValuePair<string, string>(key, value));
            else Items[i] = new KeyValuePair<string, string>(key, value);
        }
    }

    class Resume
    {
        public int Id, UserId;
        public Part Personal, Intention, Language;
        public List<Part> Edu = new List<Part>(), Work = new List<Part>();
        public DateTime Added, Updated;
    }

    static class JobService
    {
        public static readonly object Void = new object();
        const string PwdKey = "CRYPTO_KEY_PLACEHOLDER", Verified = "已验证";
        static readonly string[] EduNames = { "初中及以下", "高中", "职高", "中技", "中专", "大专", "本科", "硕士" };

        static readonly List<Account> Accounts = new List<Account>();
        static readonly List<XElement> Postings = new List<XElement>(), Sessions = new List<XElement>(), Civil = new List<XElement>();
        static readonly List<SavedSearch> Searches = new List<SavedSearch>();
        static readonly List<Favourite> Favourites = new List<Favourite>();
        static readonly List<int[]> History = new List<int[]>();
        static readonly List<Resume> Resumes = new List<Resume>();
        static readonly Dictionary<string, byte[]> Pictures = new Dictionary<string, byte[]>();
        static readonly List<Tuple<int, string, byte[]>> Files = new List<Tuple<int, string, byte[]>>();
        static readonly List<string[]> Errors = new List<string[]>();
        static readonly List<string> FreeNames = new List<string>();
        static readonly HashSet<int> Answered = new HashSet<int>();
        static int nextId = 1000;

        public static readonly Dictionary<string, Func<Req, object>> Ops = new Dictionary<string, Func<Req, object>>
        {
            { "Login", Login }, { "isexist", IsExist }, { "GetGID", GetGID }, { "CreateUser", CreateUser },
            { "GetID", GetID }, { "GetState", GetState }, { "Heartbeat", Heartbeat }, { "GetTopThree", GetTopThree },
            { "GetUsersInfo", GetUsersInfo }, { "AnswersareRight", AnswersareRight }, { "GetUserPwd", GetUserPwd },
            { "UpdatePwd", UpdatePwd }, { "UpdateQuestion", UpdateQuestion }, { "CheckUpgrade", r => true },
            { "AutoUpgrade", r => null }, { "UpLoadError", UpLoadError },
            { "SeachJobInfoFirst", SeachJobInfoFirst }, { "SeachJobInfo", SeachJobInfo }, { "JobInfoDetails", JobInfoDetails },
            { "AddUserSeach", AddUserSeach }, { "UpdateUserSeach", UpdateUserSeach }, { "UserSeachContrast", UserSeachContrast },
            { "GetHotSeach", GetHotSeach }, { "GetHotJobs", GetHotJobs },
            { "AddFavorites", AddFavorites }, { "JobFavoritesContrast", JobFavoritesContrast }, { "JobHistoryContrast", JobHistoryContrast },
            { "CreateJobHistory", CreateJobHistory },
            { "AddResume", AddResume }, { "UpdateResume", UpdateResume }, { "ResumeContrast", ResumeContrast },
            { "UploadPicture", UploadPicture }, { "DownLoadFile", DownLoadFile }, { "InterviewContrast", InterviewContrast },
            { "CityCivilContrast", r => CivilContrast(r, "city", "CityName") },
            { "ProvinceCivilContrast", r => CivilContrast(r, "province", "ProvinceName") },
        };

        #region store

        public static void Load(XElement seed)
        {
            foreach (XElement a in seed.Elements("account"))
            {
                Account acc = new Account
                {
                    Id = (int)a.Attribute("id"), Name = (string)a.Attribute("name"), Email = (string)a.Attribute("email"),
                    State = (string)a.Attribute("state"), FirstLogin = (string)a.Attribute("firstLogin") == "是",
                    Pwd = new Secret(Enc((string)a.Attribute("password"), "UserInfo"), "UserInfo"),
                };
                XElement[] qs = a.Elements("question").ToArray();
                for (int i = 0; i < 3 && i < qs.Length; i++)
                {
                    acc.Questions[i] = (string)qs[i].Attribute("q");
                    acc.Answers[i] = new Secret(Enc((string)qs[i].Attribute("a"), "Q"), "Q");
                }
                Accounts.Add(acc);
            }
            FreeNames.AddRange(((string)seed.Element("freeNames") ?? "").Split(',').Select(n => n.Trim()).Where(n => n != ""));
            Postings.AddRange(seed.Elements("posting"));
            Sessions.AddRange(seed.Elements("session"));
            Civil.AddRange(seed.Elements("civil"));
            foreach (XElement h in seed.Elements("history")) History.Add(new[] { (int)h.Attribute("user"), (int)h.Attribute("posting") });
            foreach (XElement f in seed.Elements("file")) Files.Add(Tuple.Create((int)f.Attribute("user"), (string)f.Attribute("name"), Encoding.UTF8.GetBytes(f.Value.Trim())));
            foreach (XElement r in seed.Elements("resume"))
            {
                Resume res = NewResume((int)r.Attribute("user"), DateTime.Now.AddDays(-(int)r.Attribute("days")));
                ReadParts(res, r.Value.Split('\n').Select(l => l.Trim()).Where(l => l != "").ToArray());
                Resumes.Add(res);
            }
        }

        static int NewId() { return nextId++; }

        static Part NewPart() { return new Part { Id = NewId() }; }

        static Resume NewResume(int user, DateTime when)
        {
            return new Resume { Id = NewId(), UserId = user, Personal = NewPart(), Intention = NewPart(), Language = NewPart(), Added = when, Updated = when };
        }

        public static string Enc(string s, string key) { return new Cry().EnCrypto(s, key); }

        public static string Dec(string s, string key)
        {
            try { return s == null ? null : new Cry().Decrypto(s, key); }
            catch (Exception) { return null; }
        }

        static Account Find(string nameOrEmail)
        {
            return Accounts.FirstOrDefault(a => a.Name == nameOrEmail || string.Equals(a.Email, nameOrEmail, StringComparison.OrdinalIgnoreCase));
        }

        /// <summary>The account whose credentials the call carries (the name and pwd that Login returned), or null.</summary>
        static Account Caller(Req r)
        {
            Account a = Accounts.FirstOrDefault(x => x.Name == r.User);
            string pwd = Dec(r.Pwd, PwdKey);
            return a != null && pwd != null && pwd == a.Pwd.Plain ? a : null;
        }

        static Account Need(Req r)
        {
            Account a = Caller(r);
            if (a == null) throw new Fault("用户名或密码错误");
            return a;
        }

        static string X(XElement e) { return e.ToString(SaveOptions.DisableFormatting); }

        /// <summary>An element with one child element per name/value pair.</summary>
        static XElement Row(string name, params object[] pairs)
        {
            XElement row = new XElement(name);
            for (int i = 0; i + 1 < pairs.Length; i += 2) row.Add(new XElement((string)pairs[i], pairs[i + 1] ?? ""));
            return row;
        }

        /// <summary>The row ids a client holds: each version entry is "id" or "id,anything".</summary>
        static HashSet<string> Held(string[] versions)
        {
            return new HashSet<string>((versions ?? new string[0]).Select(v => v.Split(',')[0].Trim()).Where(v => v != ""));
        }

        static string A(XElement e, string name) { return (string)e.Attribute(name) ?? ""; }

        static int N(XElement e, string name) { int v; return int.TryParse(A(e, name), out v) ? v : 0; }

        static DateTime Date(XElement e) { return DateTime.Today.AddDays(-N(e, "days")); }

        static string Day(DateTime d) { return d.ToString("yyyy-MM-dd"); }

        #endregion

        #region accounts

        static object Login(Req r)
        {
            Account a = Find(r.S("username", 0));
            string plain = Dec(r.S("pwd", 1), "JobService");
            if (a == null || plain == null || plain != a.Pwd.Plain) return "用户名或密码输入错误！";
            string first = a.FirstLogin ? "是" : "否";
            a.FirstLogin = false;
            a.LoginState = a.State;
            string b = r.BaseUrl;
            return "登录成功|" + X(new XElement("Message", Row("context", "yid", a.Id, "name", a.Name, "pwd", Enc(plain, PwdKey),
                "email", a.Email, "state", a.State, "IsfirstLogin", first,
                "ExpiredTimer", "ExpiredUrlFile," + b + "Expired/;Pictures," + b + ";ResumeWeb," + b + "Resume/")));
        }

        static object IsExist(Req r) { return Find(r.S("username", 0)) != null; }

        static object GetGID(Req r)
        {
            if (Dec(r.S("pwd", 0), "fromW") != "LoginUser") throw new Fault("应用密钥错误");
            return string.Join(",", FreeNames.Where(n => Find(n) == null).Take(10));
        }

        /// <summary>userinfo: name, EnCrypto(pwd,"UserInfo"), email, then question / EnCrypto(answer,"Q") three times.</summary>
        static object CreateUser(Req r)
        {
            string[] u = r.A("userinfo", 0);
            if (u == null || u.Length < 9 || string.IsNullOrEmpty(u[0]) || Dec(u[1], "UserInfo") == null) throw new Fault("注册信息不完整");
            if (Find(u[0]) != null || Find(u[2]) != null) return "用户名已存在";
            Account a = new Account { Id = NewId(), Name = u[0], Email = u[2], State = "已注册", FirstLogin = true, Pwd = new Secret(u[1], "UserInfo") };
            for (int i = 0; i < 3; i++) { a.Questions[i] = u[3 + 2 * i]; a.Answers[i] = new Secret(u[4 + 2 * i], "Q"); }
            Accounts.Add(a);
            FreeNames.Remove(u[0]);
            return a.Id.ToString();
        }

        /// <summary>The user id of a name or e-mail; an unknown one gets the text the program compares with
        /// (its string-table stand-in returns the number 212098 as text).</summary>
        static object GetID(Req r)
        {
            Account a = Find(r.S("username", 0));
            return a == null ? "212098" : a.Id.ToString();
        }

        /// <summary>A verified account says so; an unverified one already had its verification mail at registration.</summary>
        static object GetState(Req r)
        {
            Account a = Caller(r);
            return a == null ? "用户名或密码错误" : a.State == Verified ? Verified : "激活码已发送";
        }

        /// <summary>"2" once when the account was verified after it logged in, "3" while it waits for
        /// verification, "0" when nothing is pending. ("1" new version and "4" server closing never happen here.)</summary>
        static object Heartbeat(Req r)
        {
            Account a = Need(r);
            if (a.State != Verified) return "3";
            if (a.LoginState == Verified) return "0";
            a.LoginState = Verified;
            return "2";
        }

        /// <summary>The names of the caller's three latest résumés, "NoResume" when it has none; "" for a guest.</summary>
        static object GetTopThree(Req r)
        {
            Account a = Caller(r);
            if (a == null) return "";
            string[] names = Resumes.Where(x => x.UserId == a.Id).OrderByDescending(x => x.Updated).Take(3).Select(x => x.Personal["ResumeName"]).ToArray();
            return names.Length == 0 ? "NoResume" : string.Join("、", names);
        }

        /// <summary>The program reads "ok" as failure and anything else as success.</summary>
        static object UpdatePwd(Req r)
        {
            Account a = Caller(r);
            string newPwd = r.S("newpwd", 1);
            if (a == null || a.Id.ToString() != r.S("userid", 0) || string.IsNullOrEmpty(Dec(newPwd, PwdKey))) return "ok";
            a.Pwd = new Secret(newPwd, PwdKey);
            return "1";
        }

        /// <summary>"1": the account is still unverified (temporary) and may not set questions.</summary>
        static object UpdateQuestion(Req r)
        {
            Account a = Need(r);
            string[] q = r.A("answer", 1);
            if (a.State != Verified) return "1";
            if (q == null || q.Length < 6) throw new Fault("密保问题不完整");
            for (int i = 0; i < 3; i++) { a.Questions[i] = q[2 * i]; a.Answers[i] = new Secret(q[2 * i + 1], "YOUR_ANSWER_KEY"); }
            return "0";
        }

        static Account ById(string id) { return Accounts.FirstOrDefault(a => a.Id.ToString() == id); }

        /// <summary>Password recovery, step two: the account's three questions, separated by "|".</summary>
        static object GetUsersInfo(Req r)
        {
            Account a = ById(r.S("userid", 0));
            if (a == null) throw new Fault("用户不存在");
            return string.Join("|", a.Questions);
        }

        /// <summary>answer: the three answers, each EnCrypto(answer,"Q"). Right ones let GetUserPwd answer once.</summary>
        static object AnswersareRight(Req r)
        {
            Account a = ById(r.S("userid", 0));
            string[] q = r.A("answer", 1);
            if (a == null || q == null || q.Length < 3) return false;
            for (int i = 0; i < 3; i++) if (a.Answers[i] == null || Dec(q[i], "Q") != a.Answers[i].Plain) return false;
            Answered.Add(a.Id);
            return true;
        }

        /// <summary>The password in plain text, only after AnswersareRight accepted the answers.</summary>
        static object GetUserPwd(Req r)
        {
            Account a = ById(r.S("userid", 0));
            if (a == null || !Answered.Remove(a.Id)) throw new Fault("密保答案未验证");
            return a.Pwd.Plain;
        }

        static object UpLoadError(Req r)
        {
            string[] e = { r.S("code", 0), r.S("message", 1), r.S("time", 2), r.S("username", 3) };
            Errors.Add(e);
            Console.WriteLine("UpLoadError: " + string.Join(" | ", e));
            return Void;
        }

        /// <summary>The GET links of the program's mails: CheckIn.aspx (registration) and datalink.aspx
        /// (activation) verify the account, Registration.aspx changes its e-mail. Null when the link is unknown or wrong.</summary>
        public static string Link(string page, NameValueCollection q)
        {
            switch (page.ToLowerInvariant())
            {
                case "checkin.aspx":
                    string[] info = Dec((q["info"] ?? "").Split(',')[0], "fromW")?.Split(',');
                    return info != null && info.Length == 2 ? Verify(Accounts.FirstOrDefault(a => a.Name == info[0] && a.Email == info[1])) : null;
                case "datalink.aspx":
                    string[] um = Dec((q["um"] ?? "").Split(new[] { "??" }, StringSplitOptions.None)[0], "CRYPTO_KEY")?.Split(new[] { "@@" }, StringSplitOptions.None);
                    return q["act"] == "attest" && um != null && um.Length == 2 ? Verify(Accounts.FirstOrDefault(a => a.Name == um[0] && a.Email == um[1])) : null;
                case "registration.aspx":
                    string ne = Dec((q["newEmail"] ?? "").Split('|')[0], "YOUR_ENCRYPTION_KEY");
                    Account acc = ne == null ? null : Accounts.FirstOrDefault(a => ne.StartsWith(a.Name + "y"));
                    if (acc == null || Find(ne.Substring(acc.Name.Length + 1)) != null) return null;
                    acc.Email = ne.Substring(acc.Name.Length + 1);
                    return "邮箱已变更为 " + acc.Email;
            }
            return null;
        }

        static string Verify(Account a)
        {
            if (a == null) return null;
            a.State = Verified;
            return "用户 " + a.Name + " 的邮箱验证成功";
        }

        #endregion

        #region job search

        /// <summary>The postings matching a search, in the order its first phase lists them: by job type (the groups
        /// in the order their first posting comes), each group by publication and id. The parameter positions are
        /// those of SeachJobInfoFirst (first) or SeachJobInfo, which carries no publication time: days gives it.</summary>
        static List<XElement> Match(Req r, bool first, int days)
        {
            int o = first ? 1 : 0;
            string city = r.S("city", 0), companyType = r.S("companyIndustry", 6 + o), workType = r.S("workType", 8 + o);
            string key = r.S("Jobkeyword", 9 + o), within = r.S("Comkeyword", 10 + o), drop = r.S("delkeyword", 11 + o);
            HashSet<string> types = Csv(r.S("JobType", 1)), industries = Csv(r.S("Industry", 2));
            int years = r.I("workyear", 3 + o, -1);
            int low = r.I("beginSalary", 4 + o, -1), high = r.I("endSalary", 5 + o, -1), edu = r.I("education", 7 + o, -1);
            Func<XElement, string, bool> has = (p, k) => A(p, "title").Contains(k) || A(p, "company").Contains(k);
            return Postings.Where(p =>
                    (string.IsNullOrEmpty(city) || A(p, "city") == city)
                    && (types == null || types.Contains(A(p, "type"))) && (industries == null || industries.Contains(A(p, "industry")))
                    && (days <= 0 || days >= 100 || N(p, "days") <= days) && (years == -1 || N(p, "exp") == years)
                    && SalaryFits(N(p, "salaryMin"), N(p, "salaryMax"), low, high) && (edu == -1 || N(p, "edu") == edu)
                    && (string.IsNullOrEmpty(companyType) || A(p, "companyType") == companyType)
                    && (string.IsNullOrEmpty(workType) || A(p, "workType") == workType)
                    && (string.IsNullOrEmpty(key) || has(p, key)) && (string.IsNullOrEmpty(within) || has(p, within))
                    && (string.IsNullOrEmpty(drop) || !has(p, drop)))
                .OrderBy(p => N(p, "days")).ThenBy(p => N(p, "id")).GroupBy(p => A(p, "typeName")).SelectMany(g => g).ToList();
        }

        static HashSet<string> Csv(string s)
        {
            return string.IsNullOrEmpty(s) ? null : new HashSet<string>(s.Split(',').Select(x => x.Trim()).Where(x => x != ""));
        }

        /// <summary>-1/-1 any, 0/0 negotiable (a posting without salary), 1500/1500 up to 1500, 50000/50000 from 50000, else overlapping bands.</summary>
        static bool SalaryFits(int min, int max, int low, int high)
        {
            if (low == -1 && high == -1) return true;
            if (low == 0 && high == 0) return min == 0;
            if (min == 0) return false;
            if (low == high) return low <= 1500 ? min <= low : max >= low;
            return min <= high && max >= low;
        }

        /// <summary>Which reply shape a search request gets, by the refine keywords it carries (the results window
        /// reads an exclusion with its .3 methods, a search within results with its .2 methods, any other search with
        /// those of FrmSearchList.cs, and sends the keywords it holds with every later page or refinement):
        /// 'C' with an exclusion keyword, else 'B' with a keyword within results, else 'A'.</summary>
        static char Shape(Req r, int o)
        {
            if (!string.IsNullOrEmpty(r.S("delkeyword", 11 + o))) return 'C';
            return string.IsNullOrEmpty(r.S("Comkeyword", 10 + o)) ? 'A' : 'B';
        }

        /// <summary>The match count and its groups by job type, each group named "job type$days" (the publication
        /// time, which the second phase does not carry) with its count: A "N!/!#&lt;INFOSTATIC&gt;&lt;INFO&gt;group$n&lt;/INFO&gt;…",
        /// B "N&lt;?xml…?&gt;&lt;vacancys&gt;&lt;vac_Real_Jobtype_Keywords&gt;group-n…", C "N|&lt;Data&gt;&lt;text&gt;group-n&lt;/text&gt;…".</summary>
        static object SeachJobInfoFirst(Req r)
        {
            int days = r.I("publishtime", 3, 100);
            List<XElement> found = Match(r, true, days);
            var groups = found.GroupBy(p => A(p, "typeName") + "$" + days).Select(g => new { g.Key, N = g.Count() }).ToList();
            switch (Shape(r, 1))
            {
                case 'B':
                    return found.Count + "<?xml version=\"1.0\"?>" + X(new XElement("vacancys", found.Count == 0
                        ? new object[] { new XElement("vacancy"), new XElement("allvacancys") }
                        : groups.Select(g => new XElement("vac_Real_Jobtype_Keywords", g.Key + "-" + g.N)).ToArray()));
                case 'C':
                    return found.Count + "|" + X(new XElement("Data", found.Count == 0
                        ? new object[] { new XElement("c") } : groups.Select(g => new XElement("text", g.Key + "-" + g.N)).ToArray()));
                default:
                    return found.Count + "!/!#" + X(new XElement("INFOSTATIC", groups.Select(g => new XElement("INFO", g.Key + "$" + g.N))));
            }
        }

        /// <summary>One page of a search. Each tablelist entry "group|count|total" stands for the records total-count+1
        /// … total of the first phase's order (its group names end in "$days"). A: BUSNI_JOBREC/RECORD rows,
        /// B: vacancys with every match in allvacancys and the page in vacancy, C: Data/c rows.</summary>
        static object SeachJobInfo(Req r)
        {
            List<int> positions = new List<int>();
            int days = 100;
            foreach (string entry in r.A("tablelist", 12) ?? new string[0])
            {
                string[] f = entry.Split('|');
                int count, total;
                if (f.Length < 3 || !int.TryParse(f[f.Length - 2], out count) || !int.TryParse(f[f.Length - 1], out total)) continue;
                string group = string.Join("|", f.Take(f.Length - 2));
                int.TryParse(group.Substring(group.LastIndexOf('$') + 1), out days);
                for (int i = total - count + 1; i <= total; i++) positions.Add(i);
            }
            List<XElement> all = Match(r, false, days);
            List<XElement> page = positions.Where(i => i >= 1 && i <= all.Count).Select(i => all[i - 1]).ToList();
            switch (Shape(r, 0))
            {
                case 'B':
                    Func<XElement, XElement> vacancy = p => Row("row", "vac_ID", A(p, "id"), "vac_Realname", A(p, "title"), "vac_UnitName", A(p, "company"),
                        "vac_Real_CityName", A(p, "city"), "vac_Valid", "", "vac_Required_QtyState", A(p, "count"), "vac_ExpLevel", Exp(p),
                        "vac_Degree", EduNames[N(p, "edu")], "vac_Salary", Salary(p));
                    return X(new XElement("vacancys", new XElement("allvacancys", all.Select(vacancy)), new XElement("vacancy", page.Select(vacancy))));
                case 'C':
                    return X(new XElement("Data", new XElement("c", page.Select(p => Row("row", "ID", A(p, "id"), "Rec", A(p, "title"),
                        "Com", A(p, "company"), "PayLow", N(p, "salaryMin") == 0 ? "面议" : A(p, "salaryMin"), "City", A(p, "city"),
                        "Dte", Day(Date(p)), "Exp", Exp(p), "Edu", EduNames[N(p, "edu")], "ComType", A(p, "companyType"))))));
                default:
                    return X(new XElement("BUSNI_JOBREC", new XElement("RECORD", page.Select(p => Row("row", "JOB_ID", A(p, "id"),
                        "COMP_ID", A(p, "companyId"), "COMP_NAME", A(p, "company"), "JOB_NAME", A(p, "title"), "SALARY", Salary(p),
                        "WORK_CITY", A(p, "city"), "REPORT_DATE", Day(Date(p)), "COMP_TYPE", A(p, "companyType"),
                        "EDU", EduNames[N(p, "edu")], "STATE", A(p, "state"))))));
            }
        }

        /// <summary>The posting iD, one element per field (the details window lists them); nil for an unknown id.</summary>
        static object JobInfoDetails(Req r)
        {
            XElement p = Posting(r.I("iD", 0, 0));
            if (p == null) return null;
            return X(Row("JobInfo", "职位编号", A(p, "no"), "职位名称", A(p, "title"), "公司名称", A(p, "company"), "公司性质", A(p, "companyType"),
                "公司规模", A(p, "scale"), "联系人", A(p, "master"), "招聘人数", A(p, "count"), "所在省份", A(p, "province"),
                "职位类别", A(p, "typeName"), "行业", A(p, "industryName"), "月薪", Salary(p), "学历要求", EduNames[N(p, "edu")],
                "工作经验", Exp(p), "招聘类型", A(p, "workType"), "紧急程度", A(p, "urgency"), "状态", A(p, "state"), "发布日期", Day(Date(p))));
        }

        static string Exp(XElement p) { return N(p, "exp") == 0 ? "无经验" : N(p, "exp") + "年以上"; }

        static string Salary(XElement p) { return N(p, "salaryMin") == 0 ? "面议" : A(p, "salaryMin") + "-" + A(p, "salaryMax"); }

        /// <summary>UserSeach: UserID, conditions, name. A caller without an account is refused, a name it already uses is a repeat.</summary>
        static object AddUserSeach(Req r)
        {
            Account a = Caller(r);
            string[] s = r.A("UserSeach", 0);
            if (a == null || s == null || s.Length < 3) return "SearchDisJoinUserFail";
            if (Searches.Any(x => x.UserId == a.Id && x.Name == s[2])) return "请勿重复添加!";
            SavedSearch n = new SavedSearch { Id = NewId(), UserId = a.Id, Conditions = s[1], Name = s[2], Date = DateTime.Now };
            Searches.Add(n);
            return n.Id.ToString();
        }

        static object UpdateUserSeach(Req r)
        {
            Account a = Need(r);
            string id = r.S("ID", 0);
            string[] s = r.A("UserSeach", 1);
            SavedSearch old = Searches.FirstOrDefault(x => x.UserId == a.Id && x.Id.ToString() == id);
            if (old == null || s == null || s.Length < 3) throw new Fault("没有这个搜索条件");
            if (Searches.Any(x => x.UserId == a.Id && x != old && x.Name == s[2])) return "请勿重复添加!";
            old.Conditions = s[1];
            old.Name = s[2];
            old.Date = DateTime.Now;
            return id;
        }

        /// <summary>The caller's saved searches that the client lacks, and in Msg_Del the ids it holds that are gone.</summary>
        static object UserSeachContrast(Req r)
        {
            Account a = Need(r);
            HashSet<string> held = Held(r.A("clientversion", 0));
            List<SavedSearch> mine = Searches.Where(x => x.UserId == a.Id).ToList();
            return X(new XElement("Table",
                new XElement("NewDataSet", mine.Where(x => !held.Contains(x.Id.ToString())).Select(x => Row("Row", "Index1", x.Id,
                    "SearchCondition", x.Conditions, "CreateDate", x.Date.ToString("yyyy-MM-dd HH:mm:ss"), "IndexAll", x.Name))),
                new XElement("Msg_Del", string.Join(",", held.Where(h => !mine.Any(x => x.Id.ToString() == h))))));
        }

        /// <summary>Hot searches: the job types with the most postings, "name,count" separated by ';', most first.</summary>
        static object GetHotSeach(Req r)
        {
            return string.Join(";", Postings.GroupBy(p => A(p, "typeName")).OrderByDescending(g => g.Count()).ThenBy(g => N(g.First(), "type"))
                .Select(g => g.Key + "," + g.Count()));
        }

        /// <summary>Hot jobs of a city (of all when CityID is empty): urgent first, then newest, at most 10, as HOTJOBS/JOB rows.</summary>
        static object GetHotJobs(Req r)
        {
            string city = r.S("CityID", 0);
            return X(new XElement("HOTJOBS", Postings.Where(p => string.IsNullOrEmpty(city) || A(p, "city") == city)
                .OrderBy(p => A(p, "urgency") == "紧急" ? 0 : 1).ThenBy(p => N(p, "days")).Take(10)
                .Select(p => Row("JOB", "JOB_ID", A(p, "id"), "JOB_NAME", A(p, "title"), "COMP_NAME", A(p, "company"),
                    "SALARY", Salary(p), "REPORT_DATE", Day(Date(p))))));
        }

        /// <summary>Favorites: UserID, title, company, date, wage, poster, sex, education, years, age, recruit no.,
        /// request no., job key. Answer "ItemCode,MaxJid,jid": the favourite's id, the caller's highest favourite id, the job key.</summary>
        static object AddFavorites(Req r)
        {
            Account a = Need(r);
            string[] f = r.A("Favorites", 0);
            if (f == null || f.Length < 13) throw new Fault("收藏信息不完整");
            Favourite fav = Favourites.FirstOrDefault(x => x.UserId == a.Id && x.Data[12] == f[12]);
            if (fav == null)
            {
                int no;
                fav = new Favourite { Id = NewId(), UserId = a.Id, Data = f };
                fav.PositionNo = int.TryParse(f[12], out no) ? no : fav.Id;
                Favourites.Add(fav);
            }
            return fav.Id + "," + Favourites.Where(x => x.UserId == a.Id).Max(x => x.Id) + "," + f[12];
        }

        /// <summary>A résumé sent to a posting (ApplyforPosition): UserID, résumé id, posting id, then the posting's
        /// title, company, date, wage, remark and "created by" as the client shows them. The posting joins the
        /// caller's job history (JobHistoryContrast); answers the posting id.</summary>
        static object CreateJobHistory(Req r)
        {
            Account a = Need(r);
            string[] h = r.A("JobHistory", 0);
            int id;
            if (h == null || h.Length < 3 || !int.TryParse(h[2], out id) || Posting(id) == null) throw new Fault("没有这个职位");
            if (!History.Any(x => x[0] == a.Id && x[1] == id)) History.Add(new[] { a.Id, id });
            return id.ToString();
        }

        /// <summary>ROOT/rs:data with a row per position the client lacks and flag listing the held ones that are gone.</summary>
        static string Positions(string[] versions, Dictionary<int, XElement> rows)
        {
            XNamespace rs = "urn:schemas-microsoft-com:rowset";
            HashSet<string> held = Held(versions);
            return X(new XElement("ROOT", new XAttribute(XNamespace.Xmlns + "rs", rs), new XElement(rs + "data",
                rows.Where(x => !held.Contains(x.Key.ToString())).Select(x => x.Value),
                new XElement("flag", string.Join(",", held.Where(h => !rows.Keys.Any(k => k.ToString() == h)))))));
        }

        static XElement PositionRow(XElement p)
        {
            return Row("row", "JOB_NO", A(p, "no"), "COMPANY_NAME", A(p, "company"), "COMPANY_MASTER", A(p, "master"),
                "COMPANY_SCALE", A(p, "scale"), "PRO_NATURE", A(p, "companyType"), "EMPLOYEE_NUM", A(p, "count"),
                "POSITION_NO", A(p, "id"), "POSITION_NAME", A(p, "title"), "PROVINCE_NAME", A(p, "province"),
                "URGENCY_DEGREE", A(p, "urgency"), "POSITION_TYPE", A(p, "typeName"), "UPDATE_DATE", Day(Date(p)));
        }

        static XElement Posting(int id) { return Postings.FirstOrDefault(p => N(p, "id") == id); }

        /// <summary>OutDateIDs: the positions (comma list) the client no longer wants in its favourites.</summary>
        static object JobFavoritesContrast(Req r)
        {
            Account a = Need(r);
            HashSet<string> gone = Csv(r.S("OutDateIDs", 1)) ?? new HashSet<string>();
            Favourites.RemoveAll(x => x.UserId == a.Id && gone.Contains(x.PositionNo.ToString()));
            Dictionary<int, XElement> rows = new Dictionary<int, XElement>();
            foreach (Favourite f in Favourites.Where(x => x.UserId == a.Id))
                rows[f.PositionNo] = Posting(f.PositionNo) != null ? PositionRow(Posting(f.PositionNo)) : Row("row", "JOB_NO", f.Data[12],
                    "COMPANY_NAME", f.Data[2], "COMPANY_MASTER", "", "COMPANY_SCALE", "", "PRO_NATURE", "", "EMPLOYEE_NUM", f.Data[10],
                    "POSITION_NO", f.PositionNo, "POSITION_NAME", f.Data[1], "PROVINCE_NAME", "", "URGENCY_DEGREE", "",
                    "POSITION_TYPE", "", "UPDATE_DATE", f.Data[3]);
            return Positions(r.A("clientversion", 0), rows);
        }

        static object JobHistoryContrast(Req r)
        {
            Account a = Need(r);
            return Positions(r.A("clientversion", 0), History.Where(h => h[0] == a.Id && Posting(h[1]) != null)
                .GroupBy(h => h[1]).ToDictionary(g => g.Key, g => PositionRow(Posting(g.Key))));
        }

        /// <summary>The civil-service exam notices of one kind that the client lacks (clientversion: serial numbers).</summary>
        static object CivilContrast(Req r, string kind, string placeColumn)
        {
            XNamespace rs = "urn:schemas-microsoft-com:rowset";
            HashSet<string> held = Held(r.A("clientversion", 0));
            return X(new XElement("ROOT", new XAttribute(XNamespace.Xmlns + "rs", rs), new XElement(rs + "data",
                Civil.Where(c => A(c, "kind") == kind && !held.Contains(A(c, "serial"))).Select(c => Row("row", "SerialNumber", A(c, "serial"),
                    "AllName", A(c, "name"), "ShowNumber", A(c, "show"), "Sex", A(c, "sex"), "notes", A(c, "notes"),
                    placeColumn, A(c, "place"), "SignUpTime", Day(Date(c)))))));
        }

        #endregion

        #region résumés

        /// <summary>Reads "Key=Value" items into a résumé: the personal part until the first education entry
        /// (EduBeginYear starts one), work entries (WorkBeginYear), then the intention part (from WorkLanguage)
        /// and the language part (from OtherType), as NewResume lays them out. Returns the new entries.</summary>
        static List<Part> ReadParts(Resume res, string[] items)
        {
            List<Part> added = new List<Part>();
            Part cur = res.Personal;
            foreach (string item in items ?? new string[0])
            {
                int eq = item.IndexOf('=');
                if (eq < 0) continue;
                string k = item.Substring(0, eq), v = item.Substring(eq + 1);
                if (k == "EduBeginYear") { cur = NewPart(); res.Edu.Add(cur); added.Add(cur); }
                else if (k == "WorkBeginYear") { cur = NewPart(); res.Work.Add(cur); added.Add(cur); }
                else if (k == "WorkLanguage") cur = res.Intention;
                else if (k == "OtherType") cur = res.Language;
                cur.Items.Add(new KeyValuePair<string, string>(k, v));
            }
            return added;
        }

        static string Ids(IEnumerable<Part> parts) { return string.Join(",", parts.Select(p => p.Id)); }

        /// <summary>"time|resumeid:R|educationjsh:ids|workjsh:ids|intentionjsh:id|languagejsh:id", or "No".</summary>
        static object AddResume(Req r)
        {
            Account a = Caller(r);
            if (a == null) return "No";
            Resume res = NewResume(a.Id, DateTime.Now);
            ReadParts(res, r.A("resume", 0));
            if (Resumes.Any(x => x.UserId == a.Id && x.Personal["ResumeName"] == res.Personal["ResumeName"])) return "No";
            Resumes.Add(res);
            return res.Added.ToString("yyyy-MM-dd HH:mm:ss") + "|resumeid:" + res.Id + "|educationjsh:" + Ids(res.Edu) + "|workjsh:" + Ids(res.Work)
                + "|intentionjsh:" + res.Intention.Id + "|languagejsh:" + res.Language.Id;
        }

        /// <summary>add: new education/work entries; update: changed items, the personal ones first, the others after
        /// a marker EducationID=, WorkID=, IntentionID= or LanguageID=; delete: EducationID=/WorkID= items.
        /// Each result_* is "" when untouched, "no" when refused, else "&lt;part&gt;jsh:&lt;ids&gt;".</summary>
        static object UpdateResume(Req r)
        {
            Account a = Need(r);
            string rid = r.S("resumeid", 0);
            Resume res = Resumes.FirstOrDefault(x => x.UserId == a.Id && x.Id.ToString() == rid);
            if (res == null) throw new Fault("没有这份简历");
            List<string> delEdu = new List<string>(), delWork = new List<string>();
            foreach (string d in r.A("delete", 3) ?? new string[0])
            {
                string id = d.Substring(d.IndexOf('=') + 1);
                if (d.StartsWith("EducationID=") && res.Edu.RemoveAll(p => p.Id.ToString() == id) > 0) delEdu.Add(id);
                if (d.StartsWith("WorkID=") && res.Work.RemoveAll(p => p.Id.ToString() == id) > 0) delWork.Add(id);
            }
            Dictionary<string, List<Part>> touched = new[] { "existence", "education", "work", "project", "int" }.ToDictionary(s => s, s => new List<Part>());
            HashSet<string> refused = new HashSet<string>();
            string section = "existence";
            Part cur = res.Personal;
            foreach (string u in r.A("update", 2) ?? new string[0])
            {
                int eq = u.IndexOf('=');
                if (eq < 0) continue;
                string k = u.Substring(0, eq), v = u.Substring(eq + 1);
                if (k == "EducationID") { section = "education"; cur = res.Edu.FirstOrDefault(p => p.Id.ToString() == v); }
                else if (k == "WorkID") { section = "work"; cur = res.Work.FirstOrDefault(p => p.Id.ToString() == v); }
                else if (k == "IntentionID") { section = "project"; cur = res.Intention; }
                else if (k == "LanguageID") { section = "int"; cur = res.Language; }
                else if (cur == null || (k == "ResumeName" && Resumes.Any(x => x != res && x.UserId == a.Id && x.Personal["ResumeName"] == v)))
                    refused.Add(section);
                else
                {
                    cur.Set(k, v);
                    if (!touched[section].Contains(cur)) touched[section].Add(cur);
                }
                if (cur == null) refused.Add(section);
            }
            List<Part> added = ReadParts(new Resume { Personal = new Part(), Intention = new Part(), Language = new Part() }, r.A("add", 1));
            res.Edu.AddRange(added.Where(p => p.Items[0].Key == "EduBeginYear"));
            res.Work.AddRange(added.Where(p => p.Items[0].Key == "WorkBeginYear"));
            res.Updated = DateTime.Now;
            string[] jsh = { "resumeid", "educationjsh", "workjsh", "intentionjsh", "languagejsh" };
            Func<string, int, string> result = (s, j) => refused.Contains(s) ? "no" : touched[s].Count == 0 ? "" : jsh[j] + ":" + (j == 0 ? rid : Ids(touched[s]));
            return X(new XElement("Result", new XElement("userId", a.Id),
                new XElement("result", added.Count == 0 ? "" : "resumeid:" + rid + "|educationjsh:" + Ids(added.Where(p => res.Edu.Contains(p)))
                    + "|workjsh:" + Ids(added.Where(p => res.Work.Contains(p)))),
                new XElement("wseResult", new XElement("result_existence", result("existence", 0)), new XElement("result_education", result("education", 1)),
                    new XElement("result_work", result("work", 2)), new XElement("result_project", result("project", 3)), new XElement("result_int", result("int", 4))),
                new XElement("deleste", new XElement("wseEdu", string.Join(",", delEdu)), new XElement("wseWork", string.Join(",", delWork)))));
        }

        /// <summary>The caller's résumés as root/UserCase, ResumeCase, CompareCase, EduCase, WorkCase rows the client lacks,
        /// and root/NewDataSet/&lt;Case&gt;/ID listing the held ids that are gone. The versions are, in order, those of
        /// UserCase (résumé ids), EduCase, ResumeCase (résumé ids), CompareCase (no comparisons are kept here) and WorkCase.</summary>
        static object ResumeContrast(Req r)
        {
            Account a = Need(r);
            List<Resume> mine = Resumes.Where(x => x.UserId == a.Id).ToList();
            Func<Part, string, string> span = (p, pre) => p[pre + "BeginYear"] + "-" + p[pre + "BeginMonth"];
            Func<Part, string, string> end = (p, pre) => p[pre + "EndYear"] == "" ? "" : p[pre + "EndYear"] + "-" + p[pre + "EndMonth"];
            var cases = new[]
            {
                Tuple.Create("UserCase", 0, mine.ToDictionary(x => x.Id, x => Row("row", "ID", x.Id, "PName", x.Personal["Name"],
                    "WorkYears", x.Personal["WorkYear"], "PhotoPic", x.Personal["FilePhoto"], "Gradeor", x.Personal["EduLevel"], "Industry", "",
                    "Post", "", "AddDate", x.Added.ToString("yyyy-MM-dd HH:mm:ss"), "Further", "", "DownLine", "", "State", x.Personal["WorkState"],
                    "Sex", x.Personal["Sex"], "CurrentWorkingPlace", x.Personal["City"], "Birthday", x.Personal["Birthday"], "WorkingPlaceCode", "",
                    "Nation", "", "NativePlace", "", "Driverlicense", "", "Email", x.Personal["Email"], "SurfingSpeed", ""))),
                Tuple.Create("ResumeCase", 2, mine.ToDictionary(x => x.Id, x => Row("row", "ID", x.Id, "PName", x.Personal["ResumeName"],
                    "IndustryExperienceRequirement", x.Personal["WorkYear"], "Industry", "", "ValidDate", "", "Compensation", x.Personal["Salary"],
                    "Salary", x.Personal["Salary"], "Gradeor", x.Personal["EduLevel"], "AddDate", x.Added.ToString("yyyy-MM-dd HH:mm:ss"),
                    "ResumeDate", x.Updated.ToString("yyyy-MM-dd HH:mm:ss"), "City", x.Personal["City"], "Business", "", "State", x.Personal["WorkState"]))),
                Tuple.Create("CompareCase", 3, new Dictionary<int, XElement>()),
                Tuple.Create("EduCase", 1, mine.SelectMany(x => x.Edu.Select(p => Row("row", "ID", p.Id, "ResumeID", x.Id, "SchoolName", p["EduSchool"],
                    "Specialty", p["EduMajor"], "Degree", p["EduLevel"], "StartDate", span(p, "Edu"), "EndDate", end(p, "Edu"), "Description", p["EduObj"],
                    "AddDate", x.Added.ToString("yyyy-MM-dd"), "State", "", "ResumeLanguage", "中文")))
                    .ToDictionary(e => (int)e.Element("ID"), e => e)),
                Tuple.Create("WorkCase", 4, mine.SelectMany(x => x.Work.Select(p => Row("row", "ID", p.Id, "ResumeID", x.Id, "CompanyName", p["WorkUnit"],
                    "Industry", p["WorkIndustryActivity"], "Post", p["WorkPost"], "Salary", "", "Description", p["WorkObj"], "StartDate", span(p, "Work"),
                    "EndDate", end(p, "Work"), "Leaving", "", "Reference", "", "AddDate", x.Added.ToString("yyyy-MM-dd"), "State", "",
                    "ResumeLanguage", "中文", "Remark", p["WorkDept"])))
                    .ToDictionary(e => (int)e.Element("ID"), e => e)),
            };
            XElement root = new XElement("root"), deletes = new XElement("NewDataSet");
            foreach (var c in cases)
            {
                HashSet<string> held = Held(r.A(new[] { "usermessageversion", "educationversion", "intentionversion", "languageversion", "workversion" }[c.Item2], c.Item2));
                root.Add(new XElement(c.Item1, c.Item3.Where(x => !held.Contains(x.Key.ToString())).Select(x => x.Value)));
                deletes.Add(new XElement(c.Item1, new XElement("ID", string.Join(",", held.Where(h => !c.Item3.Keys.Any(k => k.ToString() == h))))));
            }
            root.Add(deletes);
            return X(root);
        }

        /// <summary>ext is the picture's file name; the answer is the stored name ("0" on failure), served at UpLoadPictures/uid/name.</summary>
        static object UploadPicture(Req r)
        {
            Account a = Caller(r);
            byte[] bs = r.B("bs", 1);
            if (a == null || r.I("Uid", 0, -1) != a.Id || bs.Length == 0) return "0";
            string name = DateTime.Now.ToString("yyyyMMddHHmmssfff") + Path.GetExtension((r.S("ext", 2) ?? "").Replace('\\', '/'));
            Pictures[a.Id + "/" + name] = bs;
            return name;
        }

        public static byte[] Picture(string uid, string name)
        {
            byte[] b;
            return Pictures.TryGetValue(uid + "/" + name, out b) ? b : null;
        }

        /// <summary>filename "x.ZIP": a ZIP holding the caller's file x.doc/x.xls (or x itself); nil when there is none.</summary>
        static object DownLoadFile(Req r)
        {
            Account a = Need(r);
            string want = r.S("filename", 0) ?? "";
            if (want.EndsWith(".zip", StringComparison.OrdinalIgnoreCase)) want = want.Substring(0, want.Length - 4);
            var file = Files.FirstOrDefault(f => f.Item1 == a.Id && (f.Item2 == want || Path.GetFileNameWithoutExtension(f.Item2) == want));
            if (file == null) return null;
            using (MemoryStream ms = new MemoryStream())
            {
                using (ZipArchive zip = new ZipArchive(ms, ZipArchiveMode.Create, true))
                using (Stream s = zip.CreateEntry(file.Item2).Open())
                    s.Write(file.Item3, 0, file.Item3.Length);
                return ms.ToArray();
            }
        }

        /// <summary>clientversion: "file path,yyyyMMddHHmmss" per uploaded résumé. The caller's counselling sessions on a
        /// listed résumé file come back as Counselors rows; in returnMsg4 the ids of those on files no longer listed.
        /// Nothing in the program records its uploaded files (tb_file_51job), so when the client lists none, all of
        /// the caller's sessions come back and none is deleted.</summary>
        static object InterviewContrast(Req r)
        {
            Account a = Need(r);
            HashSet<string> files = new HashSet<string>(Held(r.A("clientversion", 0)).Select(f => Path.GetFileName(f.Replace('\\', '/'))));
            List<XElement> mine = Sessions.Where(s => N(s, "user") == a.Id).ToList();
            if (files.Count == 0) files.UnionWith(mine.Select(s => A(s, "file")));
            return X(new XElement("returnMsg",
                new XElement("Counselors", mine.Where(s => files.Contains(A(s, "file"))).Select(s => Row("c", "SerConversationID", A(s, "id"),
                    "ServerName", A(s, "serverName"), "ServerPwd", A(s, "serverPwd"), "ServerCode", A(s, "serverCode"), "KeyWord", A(s, "keyword"),
                    "Date", Day(Date(s)), "Adviser", A(s, "adviser"), "Descriptor", A(s, "descriptor")))),
                new XElement("returnMsg4", string.Join(",", mine.Where(s => !files.Contains(A(s, "file"))).Select(s => A(s, "id"))))));
        }

        #endregion
    }
}
