-- Schema of the program's SQLite database (the replacement for SQL Server): only the tables and
-- columns that jobs use, column names as the Model classes spell them. A new database file is made from it.

create table zd_user (
  id integer primary key autoincrement,
  userCode nvarchar(200),
  userName nvarchar(200),
  realName nvarchar(200),
  userPassword nvarchar(200),
  userPassword2 nvarchar(200),
  py nvarchar(200),
  mnemonic nvarchar(200),
  sex nvarchar(200),
  birthday datetime,
  email nvarchar(200),
  tel nvarchar(200),
  mobile nvarchar(200),
  address nvarchar(200),
  qq nvarchar(200),
  ip nvarchar(200),
  dataTable nvarchar(200),
  guid nvarchar(200),
  groupId int,
  authId int,
  accId int,
  addUserId int,
  isPass int,
  state int,
  sort int,
  startIp bigint,
  endIp bigint,
  remark nvarchar(200),
  startTime datetime,
  endTime datetime,
  addTime datetime
);

create table zd_account (
  id integer primary key autoincrement,
  tradeCode nvarchar(200),
  accInfoCode nvarchar(200),
  accInfoName nvarchar(200),
  accInfoName2 nvarchar(200),
  dataTable nvarchar(200),
  py nvarchar(200),
  mnemonic nvarchar(200),
  dataPath nvarchar(200),
  years nvarchar(200),
  months nvarchar(200),
  tradeId int,
  companyName nvarchar(200),
  provinceId nvarchar(200),
  cityId nvarchar(200),
  areaId nvarchar(200),
  regCode nvarchar(200),
  regTime datetime,
  regAddress nvarchar(200),
  regBank nvarchar(200),
  bankNO nvarchar(200),
  taxNO nvarchar(200),
  ceo nvarchar(200),
  accAdminId int,
  accAdminName nvarchar(200),
  tel nvarchar(200),
  fax nvarchar(200),
  mobile nvarchar(200),
  email nvarchar(200),
  addUserId int,
  ip nvarchar(200),
  guid nvarchar(200),
  sn nvarchar(200),
  remark nvarchar(200),
  uc int,
  isPass int,
  state int,
  sort int,
  startTime datetime,
  endTime datetime,
  addTime datetime,
  dataVer nvarchar(200),
  f_huobichuzi decimal(18,2),
  f_zuidichuzi decimal(18,2),
  f_zuigaochuzi decimal(18,2),
  f_feihuobichuzi decimal(18,2),
  f_shengchanjidimianji decimal(18,2),
  f_daidongjidimianji decimal(18,2),
  f_zhucezijinheji decimal(18,2),
  f_chengyuanchuzi decimal(18,2),
  i_chengyuanrenshu int,
  i_gongshangdengjisheyuanshu int,
  i_nongminchengyuanchuzirenshu int,
  i_danweichengyuanshu int,
  i_nongminchengyuanshu int,
  s_danweilianxiren nvarchar(200),
  s_sanpinyibiao nvarchar(200),
  s_hezuoshejibie nvarchar(200),
  s_zhudaochanpin nvarchar(200),
  s_farendianhua nvarchar(200),
  s_farenshenfen nvarchar(200),
  s_dongshizhangxingming nvarchar(200),
  s_dongshizhangwenhuachengdu nvarchar(200),
  s_dongshizhangzhengzhimianmao nvarchar(200),
  s_jingyingleixing nvarchar(200),
  s_dengjizhucebumen nvarchar(200),
  s_yingyezhizhao nvarchar(200),
  s_zhucedengjidizhi nvarchar(200),
  s_zhuceshangbiaomingcheng nvarchar(200),
  s_danweiwangzhi nvarchar(200),
  d_dongshizhangchushengriqi datetime,
  i_danweichengyuanchuzishu int,
  i_daidongnonghushu int,
  s_lianxirendianhua nvarchar(200),
  extendedFields nvarchar(200),
  v_xiang nvarchar(200)
);

create table zd_code (
  id integer primary key autoincrement,
  codeCode nvarchar(200),
  codeName nvarchar(200),
  codeFullName nvarchar(200),
  tradeId int,
  codeClass nvarchar(200),
  py nvarchar(200),
  mnemonic nvarchar(200),
  bd int,
  grade int,
  parentCode nvarchar(200),
  isLeaf int,
  isSelect int,
  isDay int,
  isBank int,
  property int,
  bookType int,
  unit nvarchar(200),
  isPerson int,
  isCustomer int,
  isSuppliers int,
  isItem int,
  isDepartment int,
  itemClassCode nvarchar(200),
  isSummary int,
  addUserId int,
  isPass int,
  state int,
  sort int,
  uc int,
  remark nvarchar(200),
  addTime datetime,
  code_Name1 nvarchar(200),
  code_Name2 nvarchar(200),
  code_Name3 nvarchar(200),
  code_Name4 nvarchar(200),
  code_Name5 nvarchar(200),
  code_Name6 nvarchar(200),
  code_Name7 nvarchar(200),
  code_Name8 nvarchar(200),
  IsActive int,
  Is金额 int
);

create table zd_person (
  id integer primary key autoincrement,
  personCode nvarchar(200),
  personName nvarchar(200),
  personProperty nvarchar(200),
  personDuty nvarchar(200),
  py nvarchar(200),
  mnemonic nvarchar(200),
  sex nvarchar(200),
  birthday datetime,
  familys int,
  politics nvarchar(200),
  identityCard nvarchar(200),
  tel nvarchar(200),
  recordId nvarchar(200),
  scale nvarchar(200),
  isPoor int,
  postcode nvarchar(200),
  bankName nvarchar(200),
  bankNO nvarchar(200),
  departmentCode nvarchar(200),
  pic nvarchar(200),
  fax nvarchar(200),
  mobile nvarchar(200),
  email nvarchar(200),
  address nvarchar(200),
  remark nvarchar(200),
  addUserId nvarchar(200),
  addTime datetime,
  isPass int,
  state int,
  sort int,
  uc int
);

create table zd_gl_accvouch (
  id integer primary key autoincrement,
  accvouchCode nvarchar(200),
  period int,
  years int,
  digestCode nvarchar(200),
  digestName nvarchar(200),
  signCode nvarchar(200),
  signName nvarchar(200),
  lineNumber int,
  billDate datetime,
  doc int,
  billId int,
  checkId int,
  bookId int,
  billName nvarchar(200),
  checkName nvarchar(200),
  bookName nvarchar(200),
  billTime datetime,
  checkTime datetime,
  bookTime datetime,
  isBook int,
  codeCode nvarchar(200),
  md decimal(18,2),
  mc decimal(18,2),
  nd decimal(18,2),
  nc decimal(18,2),
  personCode nvarchar(200),
  departmentCode nvarchar(200),
  customerCode nvarchar(200),
  vendorCode nvarchar(200),
  itemCode nvarchar(200),
  itemClassCode nvarchar(200),
  otherCodes nvarchar(200),
  isUpdate int,
  isSystem int,
  addUserId int,
  isPass int,
  state int,
  sort int,
  uc int,
  remark nvarchar(200),
  addTime datetime
);

create table zd_gl_accsum (
  id integer primary key autoincrement,
  codeCode nvarchar(200),
  years int,
  period int,
  mbd int,
  mb decimal(18,2),
  md decimal(18,2),
  mc decimal(18,2),
  med int,
  me decimal(18,2),
  nb decimal(18,2),
  nd decimal(18,2),
  nc decimal(18,2),
  ne decimal(18,2),
  addUserId int,
  addUserName nvarchar(200),
  isPass int,
  state int,
  sort int,
  uc int,
  remark nvarchar(200),
  addTime datetime
);

create table zd_gl_accass (
  id integer primary key autoincrement,
  codeCode nvarchar(200),
  personCode nvarchar(200),
  customerCode nvarchar(200),
  vendorCode nvarchar(200),
  itemClassCode nvarchar(200),
  itemCode nvarchar(200),
  years int,
  period int,
  mbd int,
  mb decimal(18,2),
  md decimal(18,2),
  mc decimal(18,2),
  med int,
  me decimal(18,2),
  nb decimal(18,2),
  nd decimal(18,2),
  nc decimal(18,2),
  ne decimal(18,2),
  addUserId int,
  isPass int,
  state int,
  sort int,
  uc int,
  remark nvarchar(200),
  addTime datetime
);

-- The administrator the program can't start without (user admin, password admin).
insert into zd_user(userCode, userName, realName, userPassword, isPass, state, sort, addTime) values ('0001', 'admin', '系统管理员', 'admin', 1, 0, 0, '2026-01-01 00:00:00');

-- The chart of accounts: the accounts that the program names or matches by name (现金日记账 库存现金,
-- 其他货币资金, 经营成果表 经营收入, 经营支出, the lines of 收入支出记录表, the members' current account of
-- 辅助明细账（个人往来）, the equity of 权益变动表 and 成员账户, the year's result that 月末转账 carries to), with
-- the codes of the accounting standard for village collective economic organizations; 其他货币资金 is not in
-- it and takes the free code 103. bd 1 debit, -1 credit; isPerson: lines name a member.
insert into zd_code(codeCode, codeName, bd, grade, parentCode, isLeaf, isPerson, isPass) values
  ('101', '库存现金', 1, 1, '', 1, 0, 1),
  ('103', '其他货币资金', 1, 1, '', 1, 0, 1),
  ('113', '内部往来', 1, 1, '', 1, 1, 1),
  ('211', '应付款', -1, 1, '', 1, 1, 1),
  ('301', '资本', -1, 1, '', 1, 1, 1),
  ('321', '本年收益', -1, 1, '', 1, 0, 1),
  ('501', '经营收入', -1, 1, '', 0, 0, 1),
  ('50101', '农业经营收入', -1, 2, '501', 1, 1, 1),
  ('50102', '上车收入', -1, 2, '501', 1, 1, 1),
  ('502', '经营支出', 1, 1, '', 0, 0, 1),
  ('50201', '农业经营支出', 1, 2, '502', 1, 0, 1),
  ('50202', '上车支出', 1, 2, '502', 1, 0, 1),
  ('504', '管理费用', 1, 1, '', 1, 0, 1),
  ('521', '补助收入', -1, 1, '', 0, 0, 1),
  ('52101', '财政收入', -1, 2, '521', 1, 0, 1);

-- 009_BRITEZA (the account set wizard 建账向导): its drop-down lists and the regions (a few rows, so that
-- the province/city/county/town lists show something).
create table c_DropDownData (
  id integer primary key autoincrement,
  DDDataType int,
  DDDataName nvarchar(200),
  DDDataValue decimal(18,2),
  sort int
);

create table t_prov_city_area_street (
  id integer primary key autoincrement,
  code nvarchar(200),
  parentId nvarchar(200),
  name nvarchar(200),
  levels int,
  ispass int,
  sort int
);

-- List 201: the kinds of account set.
insert into c_DropDownData(DDDataType, DDDataName, DDDataValue, sort) values (201, '村集体经济组织', 1, 1);
insert into c_DropDownData(DDDataType, DDDataName, DDDataValue, sort) values (201, '农民专业合作社', 2, 2);
insert into c_DropDownData(DDDataType, DDDataName, DDDataValue, sort) values (201, '家庭农场', 3, 3);

insert into t_prov_city_area_street(code, parentId, name, levels, ispass, sort) values ('37', '0', '山东省', 1, 1, 1);
insert into t_prov_city_area_street(code, parentId, name, levels, ispass, sort) values ('41', '0', '河南省', 1, 1, 2);
insert into t_prov_city_area_street(code, parentId, name, levels, ispass, sort) values ('3701', '37', '济南市', 2, 1, 1);
insert into t_prov_city_area_street(code, parentId, name, levels, ispass, sort) values ('3702', '37', '青岛市', 2, 1, 2);
insert into t_prov_city_area_street(code, parentId, name, levels, ispass, sort) values ('4101', '41', '郑州市', 2, 1, 1);
insert into t_prov_city_area_street(code, parentId, name, levels, ispass, sort) values ('370181', '3701', '章丘区', 3, 1, 1);
insert into t_prov_city_area_street(code, parentId, name, levels, ispass, sort) values ('370124', '3701', '平阴县', 3, 1, 2);
insert into t_prov_city_area_street(code, parentId, name, levels, ispass, sort) values ('370281', '3702', '胶州市', 3, 1, 1);
insert into t_prov_city_area_street(code, parentId, name, levels, ispass, sort) values ('410122', '4101', '中牟县', 3, 1, 1);
insert into t_prov_city_area_street(code, parentId, name, levels, ispass, sort) values ('370181001', '370181', '明水街道', 4, 1, 1);
insert into t_prov_city_area_street(code, parentId, name, levels, ispass, sort) values ('370181102', '370181', '相公庄街道', 4, 1, 2);
insert into t_prov_city_area_street(code, parentId, name, levels, ispass, sort) values ('410122100', '410122', '城关镇', 4, 1, 1);
-- 010 forms (list and detail forms, first group)
create table zd_department (
  id integer primary key autoincrement,
  code nvarchar(200),
  departmentName nvarchar(200),
  memoryCode nvarchar(200),
  manager nvarchar(200),
  tel nvarchar(200),
  address nvarchar(200)
);

create table zd_customer (
  id integer primary key autoincrement,
  customerCode nvarchar(200),
  customerName nvarchar(200),
  customerName2 nvarchar(200),
  py nvarchar(200),
  mnemonic nvarchar(200),
  sex nvarchar(200),
  birthday datetime,
  postcode nvarchar(200),
  taxNO nvarchar(200),
  bankName nvarchar(200),
  bankNO nvarchar(200),
  ceo nvarchar(200),
  person nvarchar(200),
  tel nvarchar(200),
  fax nvarchar(200),
  pic nvarchar(200),
  mobile nvarchar(200),
  email nvarchar(200),
  address nvarchar(200),
  addUserId int,
  isPass int,
  state int,
  sort int,
  uc int,
  remark nvarchar(200),
  addTime datetime,
  customerClassCode nvarchar(200)
);

create table zd_donate (
  id integer primary key autoincrement,
  donateCode nvarchar(200),
  donateName nvarchar(200),
  py nvarchar(200),
  mnenmonic nvarchar(200),
  donor nvarchar(200),
  tel nvarchar(200),
  mobile nvarchar(200),
  donation nvarchar(200),
  address nvarchar(200),
  price decimal(18,2),
  donateDate datetime,
  handled nvarchar(200),
  content nvarchar(200),
  addUserId int,
  click int,
  ispass int,
  state int,
  remark nvarchar(200),
  sort int,
  uc int,
  addTime datetime
);

-- The carry-over settings of 月末转账 (each row: a source account codeCode, the side it is carried from
-- (Orientation 1 debit, -1 credit, else by its balance), the rules of its amount (LeftRule, RightRule) and the
-- target accounts codeCode_d / codeCode_c).
create table zd_gl_carryOver (
  id integer primary key autoincrement,
  carryOverCode nvarchar(200),
  carryOverName nvarchar(200),
  py nvarchar(200),
  mnemonic nvarchar(200),
  signCode nvarchar(200),
  signName nvarchar(200),
  digestCode nvarchar(200),
  digestName nvarchar(200),
  classType int,
  codeCode nvarchar(200),
  codeCode_d nvarchar(200),
  codeCode_c nvarchar(200),
  personCode nvarchar(200),
  personCode_d nvarchar(200),
  personCode_c nvarchar(200),
  itemCode nvarchar(200),
  itemCode_d nvarchar(200),
  itemCode_c nvarchar(200),
  takeNumber int,
  formula nvarchar(200),
  addUserName nvarchar(200),
  addUserId int,
  remark nvarchar(200),
  addTime datetime,
  isPass int,
  state int,
  sort int,
  uc int,
  Orientation nvarchar(200),
  LeftRule nvarchar(200),
  RightRule nvarchar(200)
);

create table zd_sysLog (
  id integer primary key autoincrement,
  operateTarget nvarchar(200),
  operateType int,
  operateDescription nvarchar(200),
  operateParameters nvarchar(200),
  operateResultType int,
  url nvarchar(200),
  ip nvarchar(200),
  addUserId int,
  remark nvarchar(200),
  addTime datetime
);

create table zd_groups (
  id integer primary key autoincrement,
  groupCode nvarchar(200),
  groupName nvarchar(200),
  py nvarchar(200),
  mnemonic nvarchar(200),
  authId nvarchar(200),
  dataTable nvarchar(200),
  isPass int,
  isSystem int,
  addUserId int,
  state int,
  sort int,
  remark nvarchar(200),
  addTime datetime
);

create table zd_systemParams (
  id integer primary key autoincrement,
  paramName nvarchar(200),
  paramValue nvarchar(200)
);

create table zd_gl_digest (
  id integer primary key autoincrement,
  digestCode nvarchar(200),
  digestName nvarchar(200),
  digestName2 nvarchar(200),
  py nvarchar(200),
  mnemonic nvarchar(200),
  addUserId int,
  isPass int,
  state int,
  sort int,
  uc int,
  remark nvarchar(200),
  addTime datetime
);

-- 008_ZalreviaWinformControlReportFram
-- The report functions (ReportFunction) read the ledger as the views below spell it: one row per
-- account and period, kjyfq the period's first day (yyyy-MM-01), kmbm/kmbm1 the account code, jc/dc
-- the debit/credit amounts of the period, qcjcjz the opening and qmjcjz the closing balance; and a row
-- of JHLX '10' per account and period with the year's debit/credit before that period (累计发生额 adds
-- it, 发生额 leaves it out). An account without balances in the account set's year (zd_account.years, else
-- the current year) has a row of zeros for each period, so that a formula on it reads 0.
create view new_zd_gl_accsum as
with recursive p(period) as (select 1 union all select period + 1 from p where period < 12)
select -s.id as id,
  s.years || '-' || substr('0' || s.period, -2) || '-01' as kjyfq,
  s.codeCode as kmbm, s.codeCode as kmbm1, c.codeName as code_name,
  ifnull((select sum(b.md) from zd_gl_accsum b where b.codeCode = s.codeCode and b.years = s.years and b.period < s.period), 0) as jc,
  ifnull((select sum(b.mc) from zd_gl_accsum b where b.codeCode = s.codeCode and b.years = s.years and b.period < s.period), 0) as dc,
  0 as qcjcjz, 0 as qmjcjz, '10' as JHLX
from zd_gl_accsum s left join zd_code c on c.codeCode = s.codeCode
union all
select -(1000000000 + c.id * 100 + p.period),
  y.years || '-' || substr('0' || p.period, -2) || '-01',
  c.codeCode, c.codeCode, c.codeName, 0, 0, 0, 0, ''
from zd_code c, p,
  (select cast(ifnull((select years from zd_account order by id limit 1), strftime('%Y', 'now')) as int) as years) y
where not exists (select 1 from zd_gl_accsum s where s.codeCode = c.codeCode and s.years = y.years)
union all
-- (the plain rows last: a compound view's columns take their declared types from its last select)
select s.id,
  s.years || '-' || substr('0' || s.period, -2) || '-01',
  s.codeCode,
  s.codeCode,
  c.codeName,
  s.md,
  s.mc,
  s.mb,
  s.me,
  cast(null as text)
from zd_gl_accsum s left join zd_code c on c.codeCode = s.codeCode;

create view new_zd_gl_accass as
select s.id as id,
  s.years || '-' || substr('0' || s.period, -2) || '-01' as kjyfq,
  s.codeCode as kmbm,
  s.codeCode as kmbm1,
  c.codeName as code_name,
  s.md as jc,
  s.mc as dc,
  s.me as qmjcjz,
  cast(null as text) as JHLX
from zd_gl_accass s left join zd_code c on c.codeCode = s.codeCode;

-- The code list: the accounts of zd_code (type = the account class, the code's first digit; showlist =
-- isPass) and, under node 0103, the accounting standard the books keep.
create view new_zd_code as
select id, codeCode as kmbm, codeName as code_name, parentCode as parent_code,
  ifnull((select accInfoCode from zd_account order by id limit 1), '') as company_code,
  cast(ifnull(isPass, 1) as text) as showlist,
  substr(codeCode, 1, 1) as type,
  isSelect
from zd_code
union all
select 0, '010301', '村集体经济组织会计制度', '0103',
  ifnull((select accInfoCode from zd_account order by id limit 1), ''), '0', '0', 1;

-- 010 Forms: articles, purchases, accountants, member records and accounts, grid columns, items, receipts, sales
create table if not exists zd_article (
  id integer primary key autoincrement,
  title nvarchar(200),
  subTitle nvarchar(200),
  color nvarchar(200),
  keyWord nvarchar(200),
  con nvarchar(200),
  content nvarchar(200),
  articleClassCode nvarchar(200),
  author nvarchar(200),
  owner nvarchar(200),
  ip nvarchar(200),
  pic nvarchar(200),
  hrefs nvarchar(200),
  mnemonic nvarchar(200),
  addTime datetime,
  startTime datetime,
  endTime datetime,
  addUserId int,
  click int,
  isPass int,
  isHot int,
  state int,
  remark nvarchar(200),
  sort int,
  uc int
);

create table if not exists zd_purchase (
  id integer primary key autoincrement,
  purchaseCode nvarchar(200),
  purchaseName nvarchar(200),
  py nvarchar(200),
  mnemonic nvarchar(200),
  vendorCode nvarchar(200),
  productCode nvarchar(200),
  productName nvarchar(200),
  price decimal(18,2),
  payment int,
  handled nvarchar(200),
  addUserId int,
  click int,
  ispass int,
  state int,
  billDate datetime,
  remark nvarchar(200),
  sort int,
  uc int,
  addTime datetime
);

create table if not exists zd_accountantInfo (
  id integer primary key autoincrement,
  title nvarchar(200),
  py nvarchar(200),
  mnemonic nvarchar(200),
  i_kuaijirenyuanzongshu int,
  i_zhuanzhikuaiji int,
  i_jianzhikuaiji int,
  i_jieshoupeixunrenshu int,
  i_jieshoupeixunrenci int,
  i_30suiyixia int,
  i_3045sui int,
  i_45suiyishang int,
  i_5nianyixia int,
  i_515nian int,
  i_15nianyishang int,
  i_chuzhongjiyixia int,
  i_gaozhonghuozhongzhuan int,
  i_dazhuanjiyishang int,
  businessDate datetime,
  addUserId int,
  isPass int,
  state int,
  sort int,
  uc int,
  remark nvarchar(200),
  addTime datetime
);

create table if not exists Zd_RCJBGL_RYXX (
  id integer primary key autoincrement,
  recordId nvarchar(200),
  NotReg int
);
create table if not exists zd_memberAccount (
  id integer primary key autoincrement,
  SN nvarchar(200),
  displayTitle nvarchar(200),
  displayClass int,
  codeCode nvarchar(200),
  itemCode nvarchar(200),
  dataFromType int,
  dataFromType2 int,
  years int,
  addUserId int,
  isPass int,
  state int,
  sort int,
  remark nvarchar(200),
  addTime datetime
);

create table if not exists zd_userTableColumns (
  id integer primary key autoincrement,
  tables nvarchar(200),
  columnName nvarchar(200),
  columnNameNew nvarchar(200),
  columnNameNewPinYin nvarchar(200),
  columnType nvarchar(200),
  columnSize int,
  addUserId int,
  isShow int,
  state int,
  sort int,
  remark nvarchar(200),
  addTime datetime,
  special int default 0
);

create table if not exists zd_item (
  id integer primary key autoincrement,
  itemCode nvarchar(200),
  itemName nvarchar(200),
  py nvarchar(200),
  mnemonic nvarchar(200),
  itemClassCode nvarchar(200),
  addUserId int,
  isPass int,
  state int,
  sort int,
  uc int,
  remark nvarchar(200),
  addTime datetime,
  billDate datetime,
  price decimal(18,2),
  danWei nvarchar(200),
  guiGe nvarchar(200),
  extendedfields nvarchar(200)
);

create table if not exists zd_itemClass (
  id integer primary key autoincrement,
  code nvarchar(200),
  name nvarchar(200),
  isPass int
);

create table if not exists zd_gl_jspzPrint (
  id integer primary key autoincrement,
  交款单位编码 nvarchar(200),
  交款单位名称 nvarchar(200),
  序号 nvarchar(200),
  收款日期 datetime,
  收款内容 nvarchar(200),
  结算方式 nvarchar(200),
  结算金额 decimal(18,2),
  收款银行 nvarchar(200),
  收款账号 nvarchar(200),
  收款单位 nvarchar(200),
  收款人 nvarchar(200),
  收款人ID int,
  收款码 nvarchar(200),
  收款方式 int,
  保管人 nvarchar(200),
  复核人 nvarchar(200),
  装订人 nvarchar(200),
  打印时间 datetime,
  添加人ID int,
  uc int,
  remark nvarchar(200),
  addTime datetime
);

create table if not exists zd_sell (
  id integer primary key autoincrement,
  sellCode nvarchar(200),
  sellName nvarchar(200),
  py nvarchar(200),
  mnemonic nvarchar(200),
  customerCode nvarchar(200),
  productCode nvarchar(200),
  productName nvarchar(200),
  price decimal(18,2),
  payment int,
  handled nvarchar(200),
  addUserId int,
  click int,
  ispass int,
  state int,
  billDate datetime,
  remark nvarchar(200),
  sort int,
  uc int,
  addTime datetime
);



-- 005_BRITEZAReport: report line settings and their formulas (shared with the report framework, hence "if not exists")
create table if not exists zd_reportSetting (
  id integer primary key autoincrement,
  SN nvarchar(200),
  displayTitle nvarchar(200),
  columnIndex int,
  rowIndex int,
  tableType int,
  addTime datetime,
  addUserId int,
  isPass int,
  state int,
  remark nvarchar(200),
  sort int,
  uc int
);

create table if not exists zd_reportFunction (
  id integer primary key autoincrement,
  reportid int,
  Operator nvarchar(200),
  mbme int,
  function nvarchar(200),
  addTime datetime,
  addUserId int,
  isPass int,
  state int,
  remark nvarchar(200),
  sort int,
  uc int
);

-- The statement lines and the accounts each takes (Operator "-" subtracts; mbme 1 credit less debit, else
-- debit less credit). 利润表 (tableType 2) reads the lines SN 21, 23, 25, 45 and 47 and adds 22 (21 + 23),
-- 26, 28, 46 and 48 from them; 资产负债表 (tableType 1): assets in column 1, liabilities and equity in
-- column 2, balances in each account's direction.
insert into zd_reportSetting(id, SN, displayTitle, columnIndex, rowIndex, tableType, isPass) values
  (1, '21', '一、经营收入', 1, 1, 2, 1),
  (2, '23', '减：经营支出、管理费用', 1, 2, 2, 1),
  (3, '45', '利润总额', 1, 3, 2, 1),
  (4, '47', '净利润', 1, 4, 2, 1),
  (5, '25', '综合收益总额', 1, 5, 2, 1),
  (6, '1', '货币资金', 1, 1, 1, 1),
  (7, '2', '内部往来', 1, 2, 1, 1),
  (8, '15', '资产总计', 1, 3, 1, 1),
  (9, '30', '应付款', 2, 1, 1, 1),
  (10, '40', '资本', 2, 2, 1, 1),
  (11, '41', '本年收益', 2, 3, 1, 1),
  (12, '50', '负债和所有者权益总计', 2, 4, 1, 1);
insert into zd_reportFunction(reportid, Operator, mbme, function, isPass) values
  (1, '+', 1, '501', 1),
  (2, '-', 0, '502', 1), (2, '-', 0, '504', 1),
  (3, '+', 1, '501', 1), (3, '+', 1, '521', 1), (3, '-', 0, '502', 1), (3, '-', 0, '504', 1),
  (4, '+', 1, '501', 1), (4, '+', 1, '521', 1), (4, '-', 0, '502', 1), (4, '-', 0, '504', 1),
  (5, '+', 1, '501', 1), (5, '+', 1, '521', 1), (5, '-', 0, '502', 1), (5, '-', 0, '504', 1),
  (6, '+', 0, '101', 1), (6, '+', 0, '103', 1),
  (7, '+', 0, '113', 1),
  (8, '+', 0, '101', 1), (8, '+', 0, '103', 1), (8, '+', 0, '113', 1),
  (9, '+', 0, '211', 1),
  (10, '+', 0, '301', 1),
  (11, '+', 0, '321', 1),
  (12, '+', 0, '211', 1), (12, '+', 0, '301', 1), (12, '+', 0, '321', 1);

-- 010 family farm: production and sales, inputs, the farm profile, stock slips and stock, warehouses, suppliers
create table zd_jtnc_production (
  id integer primary key autoincrement,
  productionCode nvarchar(200),
  productCode nvarchar(200),
  productName nvarchar(200),
  productGuiGe nvarchar(200),
  num decimal(18,2),
  price decimal(18,2),
  zongjine decimal(18,2),
  shengChanDanWeiCode nvarchar(200),
  shengChanDanWei nvarchar(200),
  xiaoShouDanWeiCode nvarchar(200),
  xiaoShouDanWei nvarchar(200),
  shengChanPiHao nvarchar(200),
  piaoJuHao nvarchar(200),
  iBeiYong1 int,
  iBeiYong2 int,
  sBeiYong1 nvarchar(200),
  sBeiYong2 nvarchar(200),
  addTime datetime,
  billTime datetime,
  checkTime datetime,
  bookTime datetime,
  addUserId int,
  checkUserId int,
  bookUserId int,
  isPass int,
  state int,
  remark nvarchar(200),
  sort int,
  uc int,
  mnemonic nvarchar(200),
  itemName nvarchar(200),
  classCode nvarchar(200),
  itemCode nvarchar(200)
);

create table zd_jtnc_crudeproduct (
  id integer primary key autoincrement,
  productionCode nvarchar(200)
);

create table zd_jtnc_productsale (
  id integer primary key autoincrement,
  productionCode nvarchar(200)
);

create table ZC_Item (
  id integer primary key autoincrement,
  itemType nvarchar(200),
  displaytitle nvarchar(200),
  displaytypetext nvarchar(200),
  displayorder int
);

create table sn_SystemSet (
  id integer primary key autoincrement,
  specialType int,
  specialContent nvarchar(4000)
);

create table zd_jtnc_churukudan (
  id integer primary key autoincrement,
  danhaoCode nvarchar(200),
  zhidanrenCode nvarchar(200),
  churukuDate nvarchar(200),
  auditorCode nvarchar(200),
  allPrice decimal(18,2),
  dep nvarchar(200),
  isOut int,
  companyCode nvarchar(200),
  checkState int,
  state int,
  sourceCode nvarchar(200),
  yhid nvarchar(200),
  isYuangong int,
  isCompany int,
  isTrainDate int,
  isField int,
  isyiQi int,
  isklycl int
);

create table zd_jtnc_churukudan_child (
  id integer primary key autoincrement,
  churukudanId int,
  itemCode nvarchar(200),
  guige nvarchar(200),
  danwei nvarchar(200),
  price decimal(18,2),
  shuliang decimal(18,2),
  zongjine decimal(18,2),
  cangkuCode nvarchar(200),
  chanpinId int
);

create table zd_jtnc_kucun (
  id integer primary key autoincrement,
  isOut int,
  outTableid int,
  chanpinId int
);

create table zd_jtnc_cangku (
  id integer primary key autoincrement,
  shouliyouxiang int,
  fenleicode nvarchar(200)
);

create table zd_supplyer (
  id integer primary key autoincrement,
  supplyerCode nvarchar(200),
  supplyerName nvarchar(200),
  danweijilu nvarchar(200)
);


-- 010 finance (凭证, 技术员名册). The technicians:
create table Tt_Technician (
  id integer primary key autoincrement,
  Theme_OId nvarchar(200),
  technicianUid nvarchar(200),
  orgOId nvarchar(200),
  technicianOid nvarchar(200),
  technicianName nvarchar(200),
  personCode nvarchar(200),
  workUnit nvarchar(200),
  persionSex int,
  dtBirthday datetime,
  technicianPost nvarchar(200),
  mobilePhone nvarchar(200),
  isDelete int,
  isFrezz int,
  isUploaded int,
  dateCreated datetime,
  personCreated nvarchar(200),
  dateModified datetime,
  personModified nvarchar(200),
  lastSynchronizeTime datetime,
  ResultTechnicianType nvarchar(200)
);

-- The sheet 商品信息 that 批量导入 reads from Excel (columns A-R, in the sheet's order; the
-- import inserts by position, every value as text).
create table 商品信息 (
  商品编码 nvarchar(200), 商品名称 nvarchar(200), 规格 nvarchar(200), 单位 nvarchar(200), 单价 nvarchar(200), 数量 nvarchar(200),
  金额 nvarchar(200), 摘要 nvarchar(200), "1号科目" nvarchar(200), 借方金额 nvarchar(200), "2号科目" nvarchar(200), 贷方金额 nvarchar(200),
  成员 nvarchar(200), 客户 nvarchar(200), 供应商 nvarchar(200), 部门 nvarchar(200), 制单日期 nvarchar(200), 备注 nvarchar(200)
);

-- 010 family farm: the users' settings and the purchases of farm supplies
-- The per-user settings the forms read (DG.main.GetConfigValue), e.g. 导出文件中是否显示不可见列 = 是.
create table zd_userconfig (
    id integer primary key autoincrement,
    userId nvarchar(50),
    configKey nvarchar(100),
    configValue nvarchar(200)
);
-- The purchases of farm supplies (生产资料采购): the columns the detail form writes.
create table cj_产_采购_生产资料 (
    id integer primary key autoincrement,
    采购品编码 nvarchar(200),
    采购品名称 nvarchar(200),
    规格型号 nvarchar(200),
    计量单位 nvarchar(50),
    进项税率 decimal(18,4),
    生产单位 nvarchar(200),
    生产批号 nvarchar(200),
    销售单位 nvarchar(200),
    出入库时间 datetime,
    数量 decimal(18,4),
    单价 decimal(18,4),
    金额 decimal(18,2),
    备注 nvarchar(500)
);



-- 010 family farm: fixed assets (zd_item of class Asset, above).
-- The item class of the fixed assets, as the detail form's 类别 list reads it.
insert into zd_itemClass(code, name, isPass) values ('Asset', '固定资产', 1);
-- 高级查询 (010 frm成员交易2): the member lines of the vouchers, one row per voucher line that names a
-- member (zd_person). 期间字段 is the voucher date, 期间/年份 its accounting period and year; 制单日期 the
-- date as the number yyyymmdd that the form's column shows as 0000-00-00; 产品/项目 the line's item.
-- The query names it ufsql.view_fzhs_member (DbHelperSQL drops the schema); the year-named views
-- View_成员交易<year>年 are this view's rows of that year (DbHelperSQL.Translate).
create view view_fzhs_member as
select v.billDate as 期间字段, v.period as 期间, v.years as 年份,
  cast(strftime('%Y%m%d', v.billDate) as integer) as 制单日期,
  v.accvouchCode as 凭证号, v.digestName as 摘要, v.digestCode as digestCode, v.accvouchCode as accvouchCode,
  v.codeCode as 科目代码, v.codeCode as colcodeCode, p.personName as 人员, v.personCode as colpersonCode,
  i.itemName as 项目, v.itemCode as colitemCode, p.personName as 成员名称, c.codeName as 科目名称,
  i.itemName as 产品,
  case when ifnull(v.nd, 0) + ifnull(v.nc, 0) <> 0
    then cast((ifnull(v.md, 0) + ifnull(v.mc, 0)) as real) / (ifnull(v.nd, 0) + ifnull(v.nc, 0)) end as 单价,
  cast(ifnull(v.nd, 0) + ifnull(v.nc, 0) as real) as 数量,
  cast(ifnull(v.md, 0) + ifnull(v.mc, 0) as real) as 金额
from zd_gl_accvouch v
join zd_person p on p.personCode = v.personCode
left join zd_code c on c.codeCode = v.codeCode
left join zd_item i on i.itemCode = v.itemCode;

-- 010 family farm: 产品收获记录 (harvests) and the stored grid layouts of its list
create table zd_jtnc_gathering (
  id integer primary key autoincrement,
  productItemID int,
  productItemCode nvarchar(200),
  productItemName nvarchar(200),
  productItemType nvarchar(200),
  productItemType_itemCode nvarchar(200),
  unit nvarchar(200),
  remark nvarchar(200),
  Quantum decimal(18,4),
  gatheringDate datetime,
  planGatherId int,
  Isys bit,
  OperatorID int,
  Operator nvarchar(200),
  OperationDate datetime,
  PrintCount int
);

create table zd_jtnc_app_set (
  Id integer primary key autoincrement,
  ProjectName nvarchar(200),
  GridFormat nvarchar(4000)
);

-- incomestmt (010 收入支出记录表)
-- the customers the statement lists (Type 4 left out, IsUsed 0 in use), by tax number
create table zd_customerinfo (
  id integer primary key autoincrement,
  TaxNo nvarchar(200),
  Name nvarchar(200),
  Type int,
  IsUsed int
);

-- The settings that 月末转账 and 成员账户 read, on the chart of accounts above.
-- 月末转账 (zd_gl_carryOver): the income accounts carried on their debit side with the month's credit
-- occurrences (Orientation, LeftRule, RightRule 1), the expense accounts on their credit side with the month's
-- debit occurrences (-1), each against 321 本年收益.
insert into zd_gl_carryOver(carryOverCode, carryOverName, codeCode, codeCode_d, codeCode_c, Orientation, LeftRule, RightRule) values
  ('01', '期间损益结转', '501', '321', '321', '1', '1', '1'),
  ('01', '期间损益结转', '521', '321', '321', '1', '1', '1'),
  ('01', '期间损益结转', '502', '321', '321', '-1', '-1', '-1'),
  ('01', '期间损益结转', '504', '321', '321', '-1', '-1', '-1');
-- 成员账户 (zd_memberAccount, 基础设置 → 成员账户取数): the account (取数类型 0 账户科目) of each column title.
insert into zd_memberAccount(SN, displayTitle, dataFromType, codeCode) values
  ('01', '成员权益总额', 0, '301'),
  ('02', '交易额', 0, '501'),
  ('03', '盈余分配总额', 0, '211');

-- What 生产作业记录 reads on a fresh database: the inputs its detail form offers (ZC_Item; its
-- query lists the DLCY-CP- types; 1 planting, 2 livestock, as its export numbers them) and the farm
-- profile its 导出Excel reads (sn_SystemSet of type 1, 特殊业务: the XML of configjtnc)
insert into ZC_Item(itemType, displaytitle, displaytypetext, displayorder) values
  ('DLCY-CP-1', '种子', '种植业', 1), ('DLCY-CP-1', '化肥', '种植业', 2), ('DLCY-CP-1', '农药', '种植业', 3),
  ('DLCY-CP-2', '饲料', '畜牧业', 4), ('DLCY-CP-2', '兽药', '畜牧业', 5);
insert into sn_SystemSet(specialType, specialContent) values (1, '<configjtnc />');
