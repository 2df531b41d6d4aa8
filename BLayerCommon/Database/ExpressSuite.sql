-- ExpressSuite database: the tables of the typed DataSets (AdminDS, LogDS, UserProfile, BLayer.UserDS)
-- and of the SQL in Log.cs, NLog's tblLog, the settings store, and the reference rows the code reads.
-- Plain T-SQL; the SQL Server stand-in (stubs/SqlServer) runs it on first use of a catalog.
-- AdminDS
CREATE TABLE tblSAPConnection (
  SAPConnectionId int IDENTITY(1,1) NOT NULL PRIMARY KEY,
  Server nvarchar(100) NULL,
  SystemNo nvarchar(2) NULL,
  Client nvarchar(3) NULL,
  SystemUser nvarchar(12) NULL,
  SystemUserPwd nvarchar(255) NULL,
  PollSAPMinutes nvarchar(10) NULL,
  NetweaverURL nvarchar(500) NULL,
  WebAuthMethod int NULL,
  MobileAuthMethod int NULL,
  MSHost nvarchar(100) NULL,
  SystemId nvarchar(8) NULL,
  LogonGroup nvarchar(40) NULL,
  ConnectionType nvarchar(50) NULL);
CREATE TABLE tblEmailSettings (
  EmailSettingsId int IDENTITY(1,1) NOT NULL PRIMARY KEY,
  SMTPServer nvarchar(255) NULL,
  EmailAddress nvarchar(255) NULL,
  UserName nvarchar(255) NULL,
  Password nvarchar(255) NULL,
  Port int NULL,
  SecureConnection bit NOT NULL DEFAULT 0);
CREATE TABLE tblAuthMethod (
  AuthMethodId int NOT NULL PRIMARY KEY,
  Description nvarchar(100) NULL);
CREATE TABLE tblReleaseIndicator (
  ReleaseInd nvarchar(4) NOT NULL PRIMARY KEY);
-- LogDS; tblLog is written by NLog's database target
CREATE TABLE tblLog (
  LogId int IDENTITY(1,1) NOT NULL PRIMARY KEY,
  ProcessId int NULL,
  LogTime datetime NOT NULL,
  LogLevel nvarchar(10) NULL,
  MachineName nvarchar(100) NULL,
  SessionId nvarchar(100) NULL,
  UserId int NULL,
  LogCallSite nvarchar(500) NULL,
  CallerObject nvarchar(500) NULL,
  Message nvarchar(max) NULL,
  StackTrace nvarchar(max) NULL,
  ExceptionMsg nvarchar(max) NULL,
  LogGuid nvarchar(36) NULL);
CREATE TABLE tblApprovalLog (
  ApprovalLogId int IDENTITY(1,1) NOT NULL PRIMARY KEY,
  UserName nvarchar(100) NULL,
  FirstName nvarchar(100) NULL,
  LastName nvarchar(100) NULL,
  Channel nvarchar(20) NULL,
  AuthMethod int NULL,
  ApprovalDate datetime NULL,
  Item nvarchar(50) NULL,
  SubItem nvarchar(50) NULL,
  ReleaseGroup nvarchar(10) NULL,
  ReleaseCode nvarchar(10) NULL,
  Comments nvarchar(max) NULL,
  Action nvarchar(50) NULL);
CREATE TABLE tblClarificationLog (
  ClarificationLogId int IDENTITY(1,1) NOT NULL PRIMARY KEY,
  LogDate datetime NULL,
  RequestBySAPName nvarchar(12) NULL,
  RequestByName nvarchar(200) NULL,
  RequestToSAPName nvarchar(12) NULL,
  RequestToEmail nvarchar(255) NULL,
  DocumentType nvarchar(50) NULL,
  WorkItemId nvarchar(20) NULL,
  WorkItemDesc nvarchar(500) NULL,
  DocumentId nvarchar(50) NULL,
  Message nvarchar(max) NULL);
-- UserProfile
CREATE TABLE tblUser (
  UserId int IDENTITY(1,1) NOT NULL PRIMARY KEY,
  UserName nvarchar(100) NOT NULL UNIQUE,
  FirstName nvarchar(100) NULL,
  LastName nvarchar(100) NULL,
  EmailAddress nvarchar(255) NULL,
  SAPUserName nvarchar(12) NULL,
  RoleId int NULL DEFAULT 0,
  IsRegistered bit NOT NULL DEFAULT 0,
  AccountStatus int NULL DEFAULT 0,
  PwdFailedCount int NULL DEFAULT 0,
  UserPwd nvarchar(255) NULL,
  ExtSessionPwd nvarchar(max) NULL,
  NotificationsFrom datetime NULL,
  NotificationsTo datetime NULL,
  SummaryFrequencyId int NULL,
  SuppressNotifications bit NULL,
  TimeZone nvarchar(100) NULL,
  LastSummaryRun datetime NULL);
CREATE TABLE tblUserFilter (
  UserFilterId int IDENTITY(1,1) NOT NULL PRIMARY KEY,
  UserId int NOT NULL,
  ReleaseCode nvarchar(10) NOT NULL,
  ReleaseGroup nvarchar(10) NOT NULL,
  PurchOrgFrom nvarchar(50) NULL,
  PurchOrgTo nvarchar(50) NULL,
  PurchGrpFrom nvarchar(50) NULL,
  PurchGrpTo nvarchar(50) NULL,
  DocTypeFrom nvarchar(50) NULL,
  DocTypeTo nvarchar(50) NULL,
  SupplyingPlantFrom nvarchar(50) NULL,
  SupplyingPlantTo nvarchar(50) NULL,
  CostCentreFrom nvarchar(50) NULL,
  CostCentreTo nvarchar(50) NULL,
  BusinessAreaFrom nvarchar(50) NULL,
  BusinessAreaTo nvarchar(50) NULL,
  ProfitCentreFrom nvarchar(50) NULL,
  ProfitCentreTo nvarchar(50) NULL,
  OrderNoFrom nvarchar(50) NULL,
  OrderNoTo nvarchar(50) NULL,
  GLAccFrom nvarchar(50) NULL,
  GLAccTo nvarchar(50) NULL,
  WBSElementFrom nvarchar(50) NULL,
  WBSElementTo nvarchar(50) NULL,
  AcctAssignmentCatFrom nvarchar(50) NULL,
  AcctAssignmentCatTo nvarchar(50) NULL,
  AmountFrom decimal(18,2) NULL,
  AmountTo decimal(18,2) NULL,
  FilterRangeId int NULL,
  VendorFrom nvarchar(50) NULL,
  VendorTo nvarchar(50) NULL,
  CreatedBy nvarchar(12) NULL,
  TrackingNoFrom nvarchar(50) NULL,
  TrackingNoTo nvarchar(50) NULL,
  MaterialGrpFrom nvarchar(50) NULL,
  MaterialGrpTo nvarchar(50) NULL,
  UnloadingPoint nvarchar(25) NULL,
  PreqName nvarchar(12) NULL);
CREATE TABLE tblUserDelegation (
  UserDelegationId int IDENTITY(1,1) NOT NULL PRIMARY KEY,
  PrimaryUserId int NOT NULL,
  DelegateUserId int NOT NULL,
  RequiresNotifications bit NOT NULL,
  RequiresSummary bit NOT NULL,
  DateCreated datetime NOT NULL,
  DateModified datetime NOT NULL);
CREATE TABLE tblFilterRange (
  FilterRangeId int NOT NULL PRIMARY KEY,
  Description nvarchar(100) NOT NULL);
-- BLayer.UserDS (PO engine cache): tblUser, tblUserFilter above, and these
CREATE TABLE tblSummaryFrequency (
  SummaryFrequencyId int NOT NULL PRIMARY KEY,
  Description nvarchar(100) NOT NULL);
-- Change marks of users and filters; empty or a null first row means "changed" (CacheEngine.LoadUserData).
CREATE TABLE tblChangeTime (
  UserId int NULL,
  ChangeTime datetime NULL);
-- The release code/group pairs the user filters ask for, polled per pair by the PO engine.
CREATE VIEW tblReleaseCodeGroup AS
  SELECT DISTINCT ReleaseCode, ReleaseGroup FROM tblUserFilter;
-- Roles of tblUser.RoleId
CREATE TABLE tblRole (
  RoleId int NOT NULL PRIMARY KEY,
  Description nvarchar(100) NOT NULL);
-- SystemSetting store: one value per key (SettingKey, SettingKeyInt, SettingKeyBoolean member names)
CREATE TABLE tblSystemSetting (
  SettingKey nvarchar(100) NOT NULL PRIMARY KEY,
  SettingValue nvarchar(max) NULL);

-- Reference rows
-- ids = SAPSettings.AuthMethod
INSERT INTO tblAuthMethod (AuthMethodId, Description) VALUES (0, 'SAP user name and password');
INSERT INTO tblAuthMethod (AuthMethodId, Description) VALUES (1, 'SAP logon ticket');
INSERT INTO tblAuthMethod (AuthMethodId, Description) VALUES (2, 'X.509 certificate');
INSERT INTO tblAuthMethod (AuthMethodId, Description) VALUES (3, 'System account');
INSERT INTO tblAuthMethod (AuthMethodId, Description) VALUES (4, 'SAP logon ticket with Windows authentication');
-- ids = SummaryFrequency; ApproveEmail sends approval e-mails only, the others also a summary each period
INSERT INTO tblSummaryFrequency (SummaryFrequencyId, Description) VALUES (0, 'None');
INSERT INTO tblSummaryFrequency (SummaryFrequencyId, Description) VALUES (1, 'Daily summary');
INSERT INTO tblSummaryFrequency (SummaryFrequencyId, Description) VALUES (2, 'Weekly summary');
INSERT INTO tblSummaryFrequency (SummaryFrequencyId, Description) VALUES (3, 'Monthly summary');
INSERT INTO tblSummaryFrequency (SummaryFrequencyId, Description) VALUES (4, 'Approval e-mails only');
-- ids = months back from today; 0 = no limit
INSERT INTO tblFilterRange (FilterRangeId, Description) VALUES (0, 'All');
INSERT INTO tblFilterRange (FilterRangeId, Description) VALUES (1, 'Last month');
INSERT INTO tblFilterRange (FilterRangeId, Description) VALUES (3, 'Last 3 months');
INSERT INTO tblFilterRange (FilterRangeId, Description) VALUES (6, 'Last 6 months');
INSERT INTO tblFilterRange (FilterRangeId, Description) VALUES (12, 'Last 12 months');
-- ids = UserRolePermissionEnum (0 User, 1 PowerUser, 2 Admin)
INSERT INTO tblRole (RoleId, Description) VALUES (0, 'User');
INSERT INTO tblRole (RoleId, Description) VALUES (1, 'Power User');
INSERT INTO tblRole (RoleId, Description) VALUES (2, 'Administrator');
