-- The data a run here needs, run by the SQL Server stand-in after the schema on each new catalog
-- (appsettings.json "SeedScript"): the SAP connection to the SAP system stand-in (system user RFCUSER,
-- its password encrypted by Common.Security.Encryption under the EncryptionKey of the web.config files),
-- sign-in with SAP user name and password, an administrator who is a user of the SAP stand-in, and the
-- settings the code reads without a default. ApplicationUrl stays unset (the request's URL is used).
INSERT INTO tblSAPConnection (Server, SystemNo, Client, SystemUser, SystemUserPwd, PollSAPMinutes, NetweaverURL, WebAuthMethod, MobileAuthMethod, MSHost, SystemId, LogonGroup, ConnectionType)
  VALUES ('127.0.0.1', '00', '100', 'RFCUSER', 'dLZDGYQBLYeft7cRIsLwEo/zxymPsFRf6xv0y9iCTYg=', '5', '', 0, 0, '', '', '', 'Application Server');
INSERT INTO tblSystemSetting (SettingKey, SettingValue) VALUES ('FormAuthMethod', 'SAPUserPwd');
INSERT INTO tblSystemSetting (SettingKey, SettingValue) VALUES ('AuthMethod', 'SAPUserPwd');
INSERT INTO tblSystemSetting (SettingKey, SettingValue) VALUES ('GlobalSendEmail', 'True');
INSERT INTO tblSystemSetting (SettingKey, SettingValue) VALUES ('SupportDelegation', 'True');
INSERT INTO tblSystemSetting (SettingKey, SettingValue) VALUES ('ProcStatRejectedCode', '08');
INSERT INTO tblSystemSetting (SettingKey, SettingValue) VALUES ('ReleaseStatusPORejected', '08');
INSERT INTO tblSystemSetting (SettingKey, SettingValue) VALUES ('AdminsCanViewAllPOs', 'True');
INSERT INTO tblSystemSetting (SettingKey, SettingValue) VALUES ('PeriodicEmailPORecordLimit', '50');
INSERT INTO tblReleaseIndicator (ReleaseInd) VALUES ('R');
INSERT INTO tblUser (UserName, FirstName, LastName, EmailAddress, SAPUserName, RoleId, IsRegistered, AccountStatus, PwdFailedCount, NotificationsFrom, NotificationsTo, SummaryFrequencyId, SuppressNotifications, TimeZone)
  VALUES ('APPROVER1', 'Anna', 'Meyer', 'anna.meyer@example.test', 'APPROVER1', 2, 1, 0, 0, '2000-01-01 01:00:00.000', '2000-01-01 23:59:00.000', 4, 0, 'UTC');
