-- Schema of the local database CQDB1_3_0_1.sdf and of the updates database CQDBUpdates1_3_0_1.sdf, in types that both
-- SQL Server Compact and SQLite take. Columns in the order in which Form1 copies them.
CREATE TABLE LocalState (LOCAL_KEY int NOT NULL, PREVIOUS_UPDATES_APPLIED_TO datetime, LATEST_UPDATES_APPLIED_TO datetime,
    PRIMARY KEY (LOCAL_KEY));
CREATE TABLE UpdatesState (UPDATES_KEY int NOT NULL, UPDATES_FROM_DATE datetime, UPDATES_TO_DATE datetime,
    PRIMARY KEY (UPDATES_KEY));
CREATE TABLE ColrChart (ChartNo nvarchar(20) NOT NULL, ChartName nvarchar(100), PRIMARY KEY (ChartNo));
CREATE TABLE CrossProd (ProdNo smallint NOT NULL, CrossProdNo smallint NOT NULL, DateChanged datetime, ChangedBy nvarchar(20),
    PRIMARY KEY (ProdNo, CrossProdNo));
CREATE TABLE CrossTint (ProdNo smallint NOT NULL, Tintno smallint NOT NULL, CrossTintno smallint NOT NULL, TintQty int,
    CrossTintQty int, Notes nvarchar(100), DateChanged datetime, ChangedBy nvarchar(20), PRIMARY KEY (ProdNo, Tintno, CrossTintno));
CREATE TABLE GenericItem (ItemCode nvarchar(20) NOT NULL, GenericCode nvarchar(20), Description nvarchar(100), Brand nvarchar(50),
    Category nvarchar(50), SubCategory nvarchar(50), PackSize nvarchar(20), Unit nvarchar(20), Colour nvarchar(50),
    Finish nvarchar(50), Sheen nvarchar(50), Base nvarchar(50), Supplier nvarchar(50), Notes nvarchar(100), Status nvarchar(20),
    PRIMARY KEY (ItemCode));
CREATE TABLE ItemMaster (ItemCode nvarchar(20) NOT NULL, ProdNo smallint, Description nvarchar(100), PackSize nvarchar(20),
    Unit nvarchar(20), Barcode nvarchar(30), Price int, PRIMARY KEY (ItemCode));
CREATE TABLE MixRatios (ProdNo smallint NOT NULL, MixName nvarchar(50) NOT NULL, Ratio1 int, Ratio2 int, Ratio3 int, Ratio4 int,
    Ratio5 int, Ratio6 int, Ratio7 int, Ratio8 int, DateChanged datetime, ChangedBy nvarchar(20), PRIMARY KEY (ProdNo, MixName));
CREATE TABLE PriceGrp (PriceGrpNo smallint NOT NULL, ProdNo smallint NOT NULL, PackNo smallint NOT NULL, Price int,
    Description nvarchar(100), PRIMARY KEY (PriceGrpNo, ProdNo, PackNo));
CREATE TABLE ProdDirections (ProdCode nvarchar(20) NOT NULL, Heading nvarchar(50) NOT NULL, Directions nvarchar(1000),
    PRIMARY KEY (ProdCode, Heading));
CREATE TABLE ProdProp (ProdNo smallint NOT NULL, BaseNo smallint NOT NULL, PackNo smallint NOT NULL, MinFill smallint,
    MaxFill smallint, TintLimit smallint, Coverage smallint, BaseName nvarchar(50), PackName nvarchar(50), Sheen nvarchar(50),
    DateChanged datetime, ChangedBy nvarchar(20), PRIMARY KEY (ProdNo, BaseNo, PackNo));
CREATE TABLE ProdTintAllow (ProdNo smallint NOT NULL, Tintno smallint NOT NULL, PRIMARY KEY (ProdNo, Tintno));
CREATE TABLE Product (ProdNo smallint NOT NULL, ProdCode nvarchar(20), ProdName nvarchar(100), CanSize int, FillVolume int,
    MaxTint int, PriceGrpNo int, SortOrder int, PRIMARY KEY (ProdNo));
CREATE TABLE TextureRatios (ProdNo smallint NOT NULL, Texture nvarchar(50) NOT NULL, Description nvarchar(100), Ratio int,
    DateChanged datetime, ChangedBy nvarchar(20), PRIMARY KEY (ProdNo, Texture));
CREATE TABLE Tinter (Tintno smallint NOT NULL, TintCode nvarchar(20), TintName nvarchar(50), Strength int, Price int,
    PRIMARY KEY (Tintno));
CREATE TABLE TinterDilution (ProdNo smallint NOT NULL, Tintno smallint NOT NULL, Dilution1 int, Dilution2 int, Dilution3 int,
    Dilution4 int, Dilution5 int, Notes nvarchar(100), DateChanged datetime, ChangedBy nvarchar(20), PRIMARY KEY (ProdNo, Tintno));
CREATE TABLE TintProp (Tintno smallint NOT NULL, Density float, Strength float, PriceFactor float, MinWeight float,
    Pigment nvarchar(50), Notes nvarchar(100), DateChanged datetime, ChangedBy nvarchar(20), PRIMARY KEY (Tintno));
CREATE TABLE TraceTint (ProdNo smallint NOT NULL, Tintno smallint NOT NULL, MinWt int, MaxWt int, DateChanged datetime,
    ChangedBy nvarchar(20), PRIMARY KEY (ProdNo, Tintno));
CREATE TABLE ProdColr (ColrNo int NOT NULL, ProdNo smallint, Shade nvarchar(50), DateCreated datetime, DateChanged datetime,
    ChangedBy nvarchar(20), Notes nvarchar(100), PRIMARY KEY (ColrNo));
CREATE TABLE Formula (ColrNo int NOT NULL, Lno smallint NOT NULL, Tintno smallint, TintWt int, PRIMARY KEY (ColrNo, Lno));
CREATE TABLE ColrMaster (ColrKey int NOT NULL, Shade nvarchar(50), ColrName nvarchar(100), ChartNo nvarchar(20),
    Notes nvarchar(100), PRIMARY KEY (ColrKey));
