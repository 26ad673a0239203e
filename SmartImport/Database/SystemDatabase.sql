-- The system database (SWSystem): the weight groups (POST) of each weight system and the SFI
-- numbers that map to them, and the system of each project database prefix. Plain T-SQL, run into
-- an empty database.

CREATE TABLE [dbo].[POST] (
    [sPostID] nvarchar(50) NOT NULL,
    [sPostName] nvarchar(255) NULL,
    [sPostOver] nvarchar(50) NULL,
    [sSortOver] nvarchar(50) NULL,
    [sIcon] nvarchar(50) NULL,
    [SystemID] nvarchar(50) NULL
)
GO

CREATE TABLE [dbo].[SFI_POST] (
    [sSFINo] nvarchar(50) NOT NULL,
    [sPostID] nvarchar(50) NOT NULL,
    [SystemID] nvarchar(50) NULL
)
GO

-- The weight system of each project database prefix (SW00_...).
CREATE TABLE [dbo].[SYSTEMS] (
    [sDbPrefix] nvarchar(10) NOT NULL PRIMARY KEY,
    [SystemID] nvarchar(50) NOT NULL
)
GO
