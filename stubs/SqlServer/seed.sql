-- The data a run here needs, run by the SQL Server stand-in after the schema on each new catalog
-- (appsettings.json "SeedScript"): the SAP connection to the SAP system stand-in (system user RFCUSER,
-- its password encrypted by Common.Security.Encryption under the EncryptionKey of the web.config files),
-- sign-in with SAP user name and password, an administrator who is a user of the SAP stand-in, the
-- settings the code reads without a default, and the switches whose only effect is that a page offers one
-- of its jobs (where desktop and mobile read two names for one switch, both). Switches that pick between
-- two ways of doing a job keep their default. ApplicationUrl stays unset (the request's URL is used).
INSERT INTO tblSAPConnection (Server, SystemNo, Client, SystemUser, SystemUserPwd, PollSAPMinutes, NetweaverURL, WebAuthMethod, MobileAuthMethod, MSHost, SystemId, LogonGroup, ConnectionType)
  VALUES ('127.0.0.1', '00', '100', 'RFCUSER', 'dLZDGYQBLYeft7cRIsLwEo/zxymPsFRf6xv0y9iCTYg=', '5', '', 0, 0, '', '', '', 'Application Server');
INSERT INTO tblSystemSetting (SettingKey, SettingValue) VALUES ('FormAuthMethod', 'SAPUserPwd');
INSERT INTO tblSystemSetting (SettingKey, SettingValue) VALUES ('AuthMethod', 'SAPUserPwd');
INSERT INTO tblSystemSetting (SettingKey, SettingValue) VALUES ('GlobalSendEmail', 'True');
INSERT INTO tblSystemSetting (SettingKey, SettingValue) VALUES ('SupportDelegation', 'True');
-- users maintain their delegates and filters (My Settings reads AllowUsersToMaintainFilters, Filters.aspx
-- ADMINS_ONLY_MAINTAIN_FILTERS, which despite its name lets users maintain filters when on); delegates see the
-- queues delegated to them
INSERT INTO tblSystemSetting (SettingKey, SettingValue) VALUES ('UsersMaintainDelegates', 'True');
INSERT INTO tblSystemSetting (SettingKey, SettingValue) VALUES ('showQueuesForDelegates', 'True');
INSERT INTO tblSystemSetting (SettingKey, SettingValue) VALUES ('AllowUsersToMaintainFilters', 'True');
INSERT INTO tblSystemSetting (SettingKey, SettingValue) VALUES ('ADMINS_ONLY_MAINTAIN_FILTERS', 'True');
-- purchase orders: the Purchase Orders menu entry, rejection, forwarding, down payments, bulk approval
INSERT INTO tblSystemSetting (SettingKey, SettingValue) VALUES ('ENABLE_PO_RELEASE', 'True');
INSERT INTO tblSystemSetting (SettingKey, SettingValue) VALUES ('EnableWebserviceApproverFullWorkflow', 'True');
INSERT INTO tblSystemSetting (SettingKey, SettingValue) VALUES ('EnableRejection', 'True');
INSERT INTO tblSystemSetting (SettingKey, SettingValue) VALUES ('AllowForwards', 'True');
INSERT INTO tblSystemSetting (SettingKey, SettingValue) VALUES ('ForwardPO', 'True');
INSERT INTO tblSystemSetting (SettingKey, SettingValue) VALUES ('AllowDownPayment', 'True');
INSERT INTO tblSystemSetting (SettingKey, SettingValue) VALUES ('POShowDownPmt', 'True');
INSERT INTO tblSystemSetting (SettingKey, SettingValue) VALUES ('EnableDownPayment', 'True');
INSERT INTO tblSystemSetting (SettingKey, SettingValue) VALUES ('POBulkApproval', 'True');
-- purchase requisitions: rejection, bulk approval with its item checkboxes, the pipeline tab
INSERT INTO tblSystemSetting (SettingKey, SettingValue) VALUES ('SupportRejections', 'True');
INSERT INTO tblSystemSetting (SettingKey, SettingValue) VALUES ('PRRejectApprovalsOnOff', 'True');
INSERT INTO tblSystemSetting (SettingKey, SettingValue) VALUES ('CAN_REJECT_PURCHASE_REQ', 'True');
INSERT INTO tblSystemSetting (SettingKey, SettingValue) VALUES ('ExpressSupportPRRejections', 'True');
INSERT INTO tblSystemSetting (SettingKey, SettingValue) VALUES ('isBulkApproveEnable', 'True');
INSERT INTO tblSystemSetting (SettingKey, SettingValue) VALUES ('PRBulkApproveDalvavikOnOff', 'True');
INSERT INTO tblSystemSetting (SettingKey, SettingValue) VALUES ('IsPRBulkApproveDalvavik', 'True');
INSERT INTO tblSystemSetting (SettingKey, SettingValue) VALUES ('PR_BULK_APPROVE_AND_REJECT_DALVAVIK', 'True');
INSERT INTO tblSystemSetting (SettingKey, SettingValue) VALUES ('ShowPipelineTab', 'True');
-- service entry sheets: bulk approval; blocked invoices: line item release
INSERT INTO tblSystemSetting (SettingKey, SettingValue) VALUES ('SEBulkApproval', 'True');
INSERT INTO tblSystemSetting (SettingKey, SettingValue) VALUES ('SEBulkApproval_QueueBulkApproved', 'True');
INSERT INTO tblSystemSetting (SettingKey, SettingValue) VALUES ('Invoice_AllowLineItemApproval', 'True');
INSERT INTO tblSystemSetting (SettingKey, SettingValue) VALUES ('WebUseDetailApproval', 'True');
-- users who are neither admin nor power user may release sheets on the mobile site
INSERT INTO tblSystemSetting (SettingKey, SettingValue) VALUES ('NonAdminUserCanApproveServiceEntrySheetsWhenPOIsNotCreated', 'True');
-- confirmations to the document's creator after a release or rejection
INSERT INTO tblSystemSetting (SettingKey, SettingValue) VALUES ('SendCreatorConfirmations', 'True');
INSERT INTO tblSystemSetting (SettingKey, SettingValue) VALUES ('SendCreatorConfirmationEmailOnOff', 'True');
INSERT INTO tblSystemSetting (SettingKey, SettingValue) VALUES ('IsEmailOnSubmission', 'True');
INSERT INTO tblSystemSetting (SettingKey, SettingValue) VALUES ('ExpressEmailCreatorOnApproveReject', 'True');
INSERT INTO tblSystemSetting (SettingKey, SettingValue) VALUES ('SEND_CONFIRMATION_EMAIL_TO_CREATOR', 'True');
INSERT INTO tblSystemSetting (SettingKey, SettingValue) VALUES ('ProcStatRejectedCode', '08');
INSERT INTO tblSystemSetting (SettingKey, SettingValue) VALUES ('ReleaseStatusPORejected', '08');
-- a PO forwarded to a user opens for him from the mail's link; the POs a summary mail lists
INSERT INTO tblSystemSetting (SettingKey, SettingValue) VALUES ('AdminsCanViewAllPOs', 'True');
INSERT INTO tblSystemSetting (SettingKey, SettingValue) VALUES ('PeriodicEmailPORecordLimit', '50');
INSERT INTO tblReleaseIndicator (ReleaseInd) VALUES ('R');
INSERT INTO tblUser (UserName, FirstName, LastName, EmailAddress, SAPUserName, RoleId, IsRegistered, AccountStatus, PwdFailedCount, NotificationsFrom, NotificationsTo, SummaryFrequencyId, SuppressNotifications, TimeZone)
  VALUES ('APPROVER1', 'Anna', 'Meyer', 'anna.meyer@example.test', 'APPROVER1', 2, 1, 0, 0, '2000-01-01 01:00:00.000', '2000-01-01 23:59:00.000', 4, 0, 'UTC');
