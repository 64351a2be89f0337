-- The local database ydapp.mdb (a SQLite file; see stubs/OleDb): every table the program reads or writes,
-- columns in the order its positional inserts fill them, and the lookup rows the jobs read.
-- Integers are INTEGER, everything else (dates included) TEXT.

-- Provinces (BelongID = 0) and their cities (BelongID = the province's ID). A city row's Name is its
-- province; JControl is the city. A province row's JControl is its capital, whose city ID is the
-- province's ID.
create table Province (ID integer primary key, Name text, BelongID integer, JControl text);
insert into Province values (1, '北京', 0, '北京');
insert into Province values (2, '上海', 0, '上海');
insert into Province values (3, '广东', 0, '广州');
insert into Province values (301, '广东', 3, '深圳');
insert into Province values (302, '广东', 3, '东莞');
insert into Province values (4, '浙江', 0, '杭州');
insert into Province values (401, '浙江', 4, '宁波');
insert into Province values (402, '浙江', 4, '温州');
insert into Province values (5, '江苏', 0, '南京');
insert into Province values (501, '江苏', 5, '苏州');
insert into Province values (502, '江苏', 5, '无锡');

-- The same places as the résumé form reads them.
create view region as select Name as regionname, BelongID as parentid, JControl as leader from Province;

-- Job types and their items (the search's job type IDs are item IDs).
create table t_jobtype (id integer primary key, sJob text);
insert into t_jobtype values (1, '计算机/互联网');
insert into t_jobtype values (2, '销售');
insert into t_jobtype values (3, '财务/会计');
insert into t_jobtype values (4, '人事/行政');

create table t_jobitemstag (id integer primary key, sItem text, dwParentId integer);
insert into t_jobitemstag values (101, '软件工程师', 1);
insert into t_jobitemstag values (102, '网页设计', 1);
insert into t_jobitemstag values (103, '数据库管理员', 1);
insert into t_jobitemstag values (201, '销售代表', 2);
insert into t_jobitemstag values (202, '销售经理', 2);
insert into t_jobitemstag values (301, '会计', 3);
insert into t_jobitemstag values (302, '出纳', 3);
insert into t_jobitemstag values (401, '人事专员', 4);
insert into t_jobitemstag values (402, '行政助理', 4);

create table HR_Industry (ID integer primary key, Industry text);
insert into HR_Industry values (1, '计算机软件');
insert into HR_Industry values (2, '互联网/电子商务');
insert into HR_Industry values (3, '银行');
insert into HR_Industry values (4, '保险');
insert into HR_Industry values (5, '教育/培训');
insert into HR_Industry values (6, '制造业');
insert into HR_Industry values (7, '房地产');

-- Functions are the job types and items.
create view HR_Function as
    select id as ID, sJob as "Function" from t_jobtype
    union all select id, sItem from t_jobitemstag;

-- Résumé skill categories: the key (KeyName) of each name (ParentID) the résumé pickers show.
-- 7 and 8: industries; 11: job types and items.
create view Categories as
    select ID as KeyName, Industry as ParentID, 8 as CategoriesType, ID as RowID from HR_Industry
    union all select ID, Industry, 7, ID from HR_Industry
    union all select ID, "Function", 11, ID from HR_Function;

-- Résumés written by the program (Middle/ResumeCS).
create table Resume (ID integer, ResumeChange text);
create table Resume_UserMessage (ID integer, UserID integer, Name text, Sex text, Birthday text, WorkYear text,
    CardType text, CardCode text, LivingCity text, Email text, MobileCode text, Tel text, SubmitTime text,
    JobState text, Temp1 text, Temp2 text, Temp3 text, Temp4 text, Temp5 text);
create table Resume_Education (ID integer, ResumeID integer, BeginYear integer, BeginMonth integer,
    EndYear integer, EndMonth integer, SchoolName text, Professional text, Education text, Description text,
    Overseas integer, SubmitTime text);
create table Resume_Intention (ID integer, ResumeID integer, WorkType text, City text, IndustryID text,
    FunctionID text, Salary text, HillockTime text, Remark text, SubmitTime text);
create table Resume_Language (ID integer, ResumeID integer, EnglishLevel text, TOEFL text, GRE text,
    JapaneseLevel text, GMAT text, IELTS text, OtherLanguage text, SubmitTime text);
create table Resume_Work (ID integer, ResumeID integer, BeginYear integer, BeginMonth integer, EndYear integer,
    EndMonth integer, CompanyName text, IndustryID integer, CompanyScale text, CompanyNature text,
    Departments text, Jobs text, Description text, SubmitTime text);

-- Résumés synced from the server (MainForm.ResumeSync); ID is the server's ID.
create table UserInfo (ID text, PName text, UserID text, WorkYears text, PhotoPic text, Gradeor text,
    Industry text, Post text, AddDate text, Further text, DownLine text, State text, Sex text,
    CurrentWorkingPlace text, Birthday text, WorkingPlaceCode text, Nation text, NativePlace text,
    Driverlicense text, Email text, SurfingSpeed text);
create table ResumeInfo (ID text, PName text, IndustryExperienceRequirement text, Industry text, ValidDate text,
    Compensation text, Salary text, Gradeor text, AddDate text, ResumeDate text, City text, Business text,
    State text);
create table CompareInfo (ID text, PType text, PerName text, ResumeNo text, ResumeGrade text, PerScore text,
    Analyse text, CloneDate text, CloneTime text, CloneType text, HRUserID text);
create table EduInfo (ID text, ResumeID text, SchoolName text, Specialty text, Degree text, StartDate text,
    EndDate text, Description text, AddDate text, State text, ResumeLanguage text);
create table WorkInfo (ID text, ResumeID text, CompanyName text, Industry text, Post text, Salary text,
    Description text, StartDate text, EndDate text, Leaving text, Reference text, AddDate text, State text,
    ResumeLanguage text, Remark text);

-- Job history and favourites (MainForm.Sync); favourites added from the followed jobs also fill the
-- columns after UPDATE_DATE.
create table My_Position (JOB_NO text, USERID text, COMPANY_NAME text, COMPANY_MASTER text, COMPANY_SCALE text,
    PRO_NATURE text, EMPLOYEE_NUM text, POSITION_NO text, POSITION_NAME text, PROVINCE_NAME text,
    URGENCY_DEGREE text, POSITION_TYPE text, UPDATE_DATE text);
create table My_Favorites (JOB_NO text, USERID text, COMPANY_NAME text, COMPANY_MASTER text, COMPANY_SCALE text,
    PRO_NATURE text, EMPLOYEE_NUM text, POSITION_NO text, POSITION_NAME text, PROVINCE_NAME text,
    URGENCY_DEGREE text, POSITION_TYPE text, UPDATE_DATE text, WAGE text, AGE text, SEX text, EDUCATION text,
    WORK_YEAR text, MAX_JID text, RSNO text, REMARK_ID text);

-- Civil service exams (MainForm.Sync).
create table City_Civil_Servant (SerialNumber text, AllName text, ShowNumber text, Sex text, notes text,
    CityName text, SignUpTime text);
create table Province_Civil_Servant (SerialNumber text, AllName text, ShowNumber text, Sex text, notes text,
    ProvinceName text, SignUpTime text);

-- Saved searches under the server's ID (Index1): SearchCondition holds the conditions, IndexAll the name.
create table UserSearch (Index1 integer, UserID text, SearchCondition text, CreateDate text, IndexAll text);

-- Uploaded résumé files and counselling sessions (MyInterviewandJobHistoryUC).
create table tb_file_51job (fs_MyFilePath text, fd_CreatedDate text, fn_ResumeID integer);
create table tb_Counselors (SerConversationID integer, UserID integer, ServerName text, ServerPwd text,
    ServerCode text, KeyWord text, [Date] text, Adviser text, Descriptor text);
