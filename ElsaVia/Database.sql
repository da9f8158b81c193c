-- Schema, views and seed rows of Database.db. The build runs it through sqlite3 beside ElsaVia.exe.
-- Column types are what the ORM maps: int, nvarchar/text, bit (bool), datetime, image (bytes).
CREATE TABLE BasicInfo (
    id INTEGER PRIMARY KEY,
    positionId int,
    receiveNotice bit,
    hireNotice bit,
    boultNotice bit,
    status nvarchar,
    resumeStatus int,
    tag nvarchar,
    no nvarchar,
    name nvarchar,
    sex nvarchar,
    birthday datetime,
    identity nvarchar,
    eduLevelText nvarchar,
    eduLevel int,
    experienceText nvarchar,
    experience int,
    hukou nvarchar,
    nowSalary nvarchar,
    addressText nvarchar,
    post nvarchar,
    email nvarchar,
    mobilePhone nvarchar,
    familyPhone nvarchar,
    remark text,
    addTime datetime,
    filePath nvarchar,
    fileFrom nvarchar,
    interviewstatus nvarchar
);

CREATE TABLE Interview (
    id INTEGER PRIMARY KEY,
    resumeid int,
    iscomplete bit,
    interviewtype nvarchar,
    positionId int,
    charge nvarchar,
    startdt datetime,
    enddt datetime,
    place nvarchar,
    status nvarchar,
    remark text
);

CREATE TABLE Mail (
    id INTEGER PRIMARY KEY,
    status nvarchar,
    isexport bit,
    location int,
    exporttype int,
    mailId nvarchar,
    mailguid nvarchar,
    fromName nvarchar,
    fromAddress nvarchar,
    toAddress nvarchar,
    subject nvarchar,
    attachments bit,
    isDel bit,
    isClear bit,
    date datetime,
    receiveDt datetime
);

CREATE TABLE Position (
    id INTEGER PRIMARY KEY,
    departmentId int,
    positionName nvarchar,
    inviteCount int,
    sex nvarchar,
    edulevel int,
    exe int,
    positionNeeds text,
    startdt datetime,
    enddt datetime,
    language nvarchar,
    salary nvarchar,
    remark text,
    eara nvarchar,
    age nvarchar,
    release bit,
    property nvarchar
);

CREATE TABLE Sysinfo (
    id INTEGER PRIMARY KEY,
    companyguid nvarchar,
    companyname nvarchar,
    city nvarchar,
    hr nvarchar,
    tel nvarchar,
    email nvarchar,
    address nvarchar,
    post nvarchar,
    fax nvarchar,
    lastlogindt datetime
);

CREATE TABLE Tamplate (
    id INTEGER PRIMARY KEY,
    type nvarchar,
    interviewsection nvarchar,
    title nvarchar,
    content text
);

CREATE TABLE Tamplatefile (
    id INTEGER PRIMARY KEY,
    tamplateid int,
    filename nvarchar,
    filebytes image
);

CREATE TABLE [User] (
    id INTEGER PRIMARY KEY,
    account nvarchar,
    name nvarchar,
    email nvarchar,
    password nvarchar,
    active bit,
    lastlogintime datetime
);

CREATE TABLE Valuation (
    id INTEGER PRIMARY KEY,
    resumeid int,
    crtime datetime,
    content text,
    mark nvarchar
);

CREATE TABLE Viewcount (
    id INTEGER PRIMARY KEY,
    type nvarchar,
    count int
);

CREATE TABLE DBVersion (
    id INTEGER PRIMARY KEY,
    version nvarchar
);

CREATE VIEW VBasicInfoList AS
SELECT b.id, b.id AS resumeid, b.receiveNotice, b.hireNotice, b.boultNotice,
       b.resumeStatus AS resumestatus, b.positionId AS positionid, b.no, b.name,
       p.positionName AS positionname, b.status, b.tag, b.sex,
       strftime('%Y-%m-%d', b.birthday) AS birthday,
       b.eduLevel, b.eduLevelText AS eduleveltext, b.experience, b.experienceText AS experiencetext,
       b.mobilePhone AS mobilephone, b.addressText AS addresstext, b.identity, b.email,
       strftime('%Y-%m-%d', b.addTime) AS addtime, b.filePath AS filepath, b.remark
FROM BasicInfo b LEFT JOIN Position p ON p.id = b.positionId;

CREATE VIEW VInterview AS
SELECT i.id AS interviewid, i.id AS Id, i.resumeid, i.iscomplete, i.interviewtype,
       i.positionId, i.charge, i.startdt, i.enddt, i.place, i.status, i.remark,
       strftime('%Y-%m-%d %H:%M', i.startdt) AS istartdt,
       strftime('%Y-%m-%d %H:%M', i.enddt) AS ienddt,
       strftime('%Y-%m-%d %H:%M', i.startdt) AS interviewstartdt,
       b.no, p.positionName AS positionname, b.name, b.email,
       b.mobilePhone AS mobile, b.tag, b.filePath AS filepath
FROM Interview i LEFT JOIN BasicInfo b ON b.id = i.resumeid
                 LEFT JOIN Position p ON p.id = i.positionId;

-- Seed rows. Sysinfo stays empty: the first start creates its row.
INSERT INTO DBVersion (id, version) VALUES (1, '1.0');

INSERT INTO Viewcount (type, count) VALUES ('resume', 40);
INSERT INTO Viewcount (type, count) VALUES ('interview', 40);
INSERT INTO Viewcount (type, count) VALUES ('mail', 40);

INSERT INTO [User] (account, name, password, active) VALUES ('admin', 'admin', 'admin', 1);

INSERT INTO Tamplate (type, interviewsection, title, content) VALUES ('mail', '初试', '初试通知', '[姓名]：您好！<br/>请于[面试开始时间]到[面试地点]参加初试。<br/>联系电话：[联系电话]<br/>[公司名称]');
INSERT INTO Tamplate (type, interviewsection, title, content) VALUES ('msg', '初试', '初试通知', '[姓名]您好，请于[面试开始时间]到[面试地点]参加初试，电话[联系电话]。[公司名称]');
INSERT INTO Tamplate (type, interviewsection, title, content) VALUES ('mail', '笔试', '笔试通知', '[姓名]：您好！<br/>请于[面试开始时间]到[面试地点]参加笔试。<br/>联系电话：[联系电话]<br/>[公司名称]');
INSERT INTO Tamplate (type, interviewsection, title, content) VALUES ('msg', '笔试', '笔试通知', '[姓名]您好，请于[面试开始时间]到[面试地点]参加笔试，电话[联系电话]。[公司名称]');
INSERT INTO Tamplate (type, interviewsection, title, content) VALUES ('mail', '2次面试', '第二次面试通知', '[姓名]：您好！<br/>请于[面试开始时间]到[面试地点]参加第二次面试。<br/>联系电话：[联系电话]<br/>[公司名称]');
INSERT INTO Tamplate (type, interviewsection, title, content) VALUES ('msg', '2次面试', '第二次面试通知', '[姓名]您好，请于[面试开始时间]到[面试地点]参加第二次面试，电话[联系电话]。[公司名称]');
INSERT INTO Tamplate (type, interviewsection, title, content) VALUES ('mail', '3次面试', '第三次面试通知', '[姓名]：您好！<br/>请于[面试开始时间]到[面试地点]参加第三次面试。<br/>联系电话：[联系电话]<br/>[公司名称]');
INSERT INTO Tamplate (type, interviewsection, title, content) VALUES ('msg', '3次面试', '第三次面试通知', '[姓名]您好，请于[面试开始时间]到[面试地点]参加第三次面试，电话[联系电话]。[公司名称]');
INSERT INTO Tamplate (type, interviewsection, title, content) VALUES ('mail', '终试', '终试通知', '[姓名]：您好！<br/>请于[面试开始时间]到[面试地点]参加终试。<br/>联系电话：[联系电话]<br/>[公司名称]');
INSERT INTO Tamplate (type, interviewsection, title, content) VALUES ('msg', '终试', '终试通知', '[姓名]您好，请于[面试开始时间]到[面试地点]参加终试，电话[联系电话]。[公司名称]');
INSERT INTO Tamplate (type, interviewsection, title, content) VALUES ('resume', '收到简历通知', '简历已收到', '[姓名]：您好！<br/>我们已收到您的简历，将尽快与您联系。<br/>联系电话：[联系电话]<br/>[公司名称]');
INSERT INTO Tamplate (type, interviewsection, title, content) VALUES ('resume', '录用通知', '录用通知', '[姓名]：您好！<br/>恭喜您被我公司录用，请到[面试地点]报到。<br/>联系电话：[联系电话]<br/>[公司名称]');
INSERT INTO Tamplate (type, interviewsection, title, content) VALUES ('resume', '淘汰通知', '感谢您的应聘', '[姓名]：您好！<br/>感谢您应聘我公司职位，很遗憾您未能通过，您的简历已存入我公司人才库。<br/>[公司名称]');
