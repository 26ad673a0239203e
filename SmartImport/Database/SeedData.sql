-- Seed data for a run, run into the project database (SW00_ProjectDB) after the three schema
-- scripts: the project TestProject, its code types and codes, a few items, and weight groups of
-- the system SYS in SWSystem, and three logged changes (update, insert, delete) in the log database.

INSERT INTO [dbo].[SHIP] ([ProjectID], [Description]) VALUES (N'TestProject', N'Test project')
GO

INSERT INTO [SWSystem].[dbo].[POST] ([sPostID], [sPostName], [sPostOver], [sSortOver], [sIcon], [SystemID]) VALUES (N'100', N'Hull', N'', N'1', N'', N'SYS');
INSERT INTO [SWSystem].[dbo].[POST] ([sPostID], [sPostName], [sPostOver], [sSortOver], [sIcon], [SystemID]) VALUES (N'110', N'Hull structure', N'100', N'1', N'', N'SYS');
INSERT INTO [SWSystem].[dbo].[POST] ([sPostID], [sPostName], [sPostOver], [sSortOver], [sIcon], [SystemID]) VALUES (N'200', N'Machinery', N'', N'2', N'', N'SYS');
INSERT INTO [SWSystem].[dbo].[POST] ([sPostID], [sPostName], [sPostOver], [sSortOver], [sIcon], [SystemID]) VALUES (N'300', N'Equipment', N'', N'3', N'', N'SYS');
INSERT INTO [SWSystem].[dbo].[SFI_POST] ([sSFINo], [sPostID], [SystemID]) VALUES (N'21', N'110', N'SYS');
INSERT INTO [SWSystem].[dbo].[SFI_POST] ([sSFINo], [sPostID], [SystemID]) VALUES (N'60', N'200', N'SYS');
GO

INSERT INTO [dbo].[CODETYPE] ([ProjectID], [CodeType], [Title], [Calculate], [Format], [Description], [FieldSize], [Tab], [FieldType], [Mandatory], [DefaultCodeID], [AutoSum], [SystemCodeVariable])
    VALUES (N'TestProject', N'C01', N'Room', N'', N'', N'Compartment', 20, N'Right', N'ComboBox', N'No', N'', NULL, N'');
INSERT INTO [dbo].[CODETYPE] ([ProjectID], [CodeType], [Title], [Calculate], [Format], [Description], [FieldSize], [Tab], [FieldType], [Mandatory], [DefaultCodeID], [AutoSum], [SystemCodeVariable])
    VALUES (N'TestProject', N'C02', N'Discipline', N'', N'', N'Discipline', 20, N'Right', N'ListBox', N'No', N'S', NULL, N'');
INSERT INTO [dbo].[CODETYPE] ([ProjectID], [CodeType], [Title], [Calculate], [Format], [Description], [FieldSize], [Tab], [FieldType], [Mandatory], [DefaultCodeID], [AutoSum], [SystemCodeVariable])
    VALUES (N'TestProject', N'C03', N'Weight (t)', N'=[Weight]/1000', N'', N'Weight in tonnes', 20, N'Right', N'ReadOnly', N'No', N'', NULL, N'');
INSERT INTO [dbo].[CODETYPE] ([ProjectID], [CodeType], [Title], [Calculate], [Format], [Description], [FieldSize], [Tab], [FieldType], [Mandatory], [DefaultCodeID], [AutoSum], [SystemCodeVariable])
    VALUES (N'TestProject', N'C04', N'Room LCG', N'=[C01].[LCG_min]+[LCG]', N'', N'LCG from the room start', 20, N'Right', N'ReadOnly', N'No', N'', NULL, N'');
GO

INSERT INTO [dbo].[CODE] ([ProjectID], [CodeType], [CodeID], [Description], [CodeOver], [Factor], [UnitWeight], [VCG_min], [VCG_max], [LCG_min], [LCG_max], [TCG_min], [TCG_max], [Start], [Stop])
    VALUES (N'TestProject', N'C01', N'ER', N'Engine room', N'', 1, 0, 0, 8, 10, 30, -6, 6, 10, 30);
INSERT INTO [dbo].[CODE] ([ProjectID], [CodeType], [CodeID], [Description], [CodeOver], [Factor], [UnitWeight], [VCG_min], [VCG_max], [LCG_min], [LCG_max], [TCG_min], [TCG_max], [Start], [Stop])
    VALUES (N'TestProject', N'C01', N'CH', N'Cargo hold', N'', 1, 0, 0, 12, 30, 90, -8, 8, 30, 90);
INSERT INTO [dbo].[CODE] ([ProjectID], [CodeType], [CodeID], [Description]) VALUES (N'TestProject', N'C02', N'S', N'Steel');
INSERT INTO [dbo].[CODE] ([ProjectID], [CodeType], [CodeID], [Description]) VALUES (N'TestProject', N'C02', N'M', N'Machinery');
GO

INSERT INTO [dbo].[ITEM] ([ProjectID], [WgtGrp], [ItemNo], [Description], [RegUser], [RegDate], [NoOff], [Factor], [UnitWeight], [Weight], [VCG], [LCG], [TCG], [C01], [C02])
    VALUES (N'TestProject', N'110', N'1', N'Bottom plating', N'Administrator', '2024-01-15 08:00:00', 1, 1, 12500, 12500, 0.8, 45.5, 0, N'CH', N'S');
INSERT INTO [dbo].[ITEM] ([ProjectID], [WgtGrp], [ItemNo], [Description], [RegUser], [RegDate], [NoOff], [Factor], [UnitWeight], [Weight], [VCG], [LCG], [TCG], [C01], [C02])
    VALUES (N'TestProject', N'200', N'1', N'Main engine', N'Administrator', '2024-01-15 08:00:00', 1, 1, 48000, 48000, 3.2, 5.25, 0, N'ER', N'M');
INSERT INTO [dbo].[ITEM] ([ProjectID], [WgtGrp], [ItemNo], [Description], [RegUser], [RegDate], [NoOff], [Factor], [UnitWeight], [Weight], [VCG], [LCG], [TCG], [C01], [C02])
    VALUES (N'TestProject', N'300', N'1', N'Mooring winch', N'Administrator', '2024-01-15 08:00:00', 2, 1, 1750, 3500, 9.5, 2.4, -3, N'CH', N'M');
GO

INSERT INTO [SWSystem].[dbo].[SYSTEMS] ([sDbPrefix], [SystemID]) VALUES (N'SW00', N'SYS');
GO

INSERT INTO [dbo].[VARIABLE] ([ProjectID], [Variable], [Value]) VALUES (N'TestProject', N'Unit', N'0');
INSERT INTO [dbo].[VARIABLE] ([ProjectID], [Variable], [Value]) VALUES (N'TestProject', N'LCGUnit', N'm');
INSERT INTO [dbo].[VARIABLE] ([ProjectID], [Variable], [Value]) VALUES (N'TestProject', N'WeightUnit', N't');
INSERT INTO [dbo].[VARIABLE] ([ProjectID], [Variable], [Value]) VALUES (N'TestProject', N'WeightTitle', N'Weight');
INSERT INTO [dbo].[VARIABLE] ([ProjectID], [Variable], [Value]) VALUES (N'TestProject', N'Qty1Title', N'No. off');
INSERT INTO [dbo].[VARIABLE] ([ProjectID], [Variable], [Value]) VALUES (N'TestProject', N'FrameString', N'-5:0.6;0:0.7;100:0.65');
INSERT INTO [dbo].[USERRIGHTS] ([UserID], [AllowImport], [AllowImportToPlayGround], [AllowExport], [AllowDeleteProjectAndLog], [AllowDeletePlayGround], [SysAdmin])
    VALUES (N'Administrator', 1, 1, 1, 1, 1, 1);
GO

INSERT INTO [SW00_ProjectDB_Log].[dbo].[ITEM] ([ProjectID], [WgtGrp], [ItemNo], [Description], [RegUser], [RegDate], [NoOff], [Factor], [UnitWeight], [Weight], [VCG], [LCG], [TCG], [C01], [C02], [UniqueNo], [Changes], [ChangeDate], [ChangeUser])
    VALUES (N'TestProject', N'110', N'1', N'Bottom plating', N'Administrator', '2024-03-01 09:30:00', 1, 1, 13100, 13100, 0.8, 45.5, 0, N'CH', N'S', 1, N'Update', '2024-03-01 09:30:00', N'Administrator');
INSERT INTO [SW00_ProjectDB_Log].[dbo].[ITEM] ([ProjectID], [WgtGrp], [ItemNo], [Description], [RegUser], [RegDate], [NoOff], [Factor], [UnitWeight], [Weight], [VCG], [LCG], [TCG], [C01], [C02], [UniqueNo], [Changes], [ChangeDate], [ChangeUser])
    VALUES (N'TestProject', N'300', N'2', N'Anchor windlass', N'Administrator', '2024-03-01 09:45:00', 1, 1, 4200, 4200, 11.2, 118.0, 0, N'CH', N'M', NULL, N'Insert', '2024-03-01 09:45:00', N'Administrator');
INSERT INTO [SW00_ProjectDB_Log].[dbo].[ITEM] ([ProjectID], [WgtGrp], [ItemNo], [Description], [Changes], [ChangeDate], [ChangeUser])
    VALUES (N'TestProject', N'300', N'1', N'Mooring winch', N'Delete', '2024-03-01 10:00:00', N'Administrator');
GO
