-- The catalogue database that the table adapters open (ConnectionStringMelvaRa), in its plainest form:
-- the tables their SQL names. The VistaDB stand-in runs this text into an in-memory database.
CREATE TABLE VesselParameters (
  VesselNumber INTEGER PRIMARY KEY,
  VesselName TEXT,
  VesselDescription TEXT
);
CREATE TABLE Dashboard (
  DashID INTEGER PRIMARY KEY,
  Tag INTEGER,
  SubTag TEXT,
  Description TEXT,
  DetailsName INTEGER,
  DetailsReference BOOLEAN,
  DetailsCaption BOOLEAN,
  DashGraph INTEGER,
  DashTitle BOOLEAN,
  DashSubTitle INTEGER,
  DashBox INTEGER,
  BoxPercent INTEGER,
  BoxExtra INTEGER,
  DashTable INTEGER,
  TablePercent INTEGER,
  GraphSQLText INTEGER,
  GraphCaptionField TEXT,
  GraphValueField TEXT,
  GraphCaption DATETIME,
  GraphSize DATETIME,
  GraphType TEXT,
  GraphData BOOLEAN,
  GraphLabel DATETIME,
  BoxDataType DATETIME,
  BoxDataOutKind TEXT,
  BoxDataTagId INTEGER,
  BoxDataReference INTEGER
);
CREATE TABLE Item (ItemID INTEGER PRIMARY KEY, ItemDrawingNumber, ItemDescription1, ItemDescription2, ItemBOMDescription, ItemNote, ItemMaterialSpecification, ItemMaterialTreatment, ItemManufacturering, ItemClassification, ItemEarlyClass, ItemComment, ItemAssembly1, ItemAssembly2, ItemAssembly3, ItemAssembly4, ItemAssembly5, ItemAssembly6, ItemAssemblyMethod, ItemAssemblyMethodQuery, ItemDrawingDescription, ItemDrawingChange, ItemRevision, ItemStatus, ItemAttribute1, ItemAttribute2, ItemAttribute3, ItemAttribute4, ItemAttribute5, ItemAttribute6, ItemAttribute7, ItemAttribute8, ItemAttribute9, ItemAttribute10, ItemAttribute11, ItemAttribute12, ItemAttribute13, ItemAttribute14, ItemAttribute15, ItemAttribute16, ItemAttribute17, ItemAttribute18, ItemAttribute19, ItemAttribute20, ItemAttribute21, ItemAttribute22, ItemAttribute23, ItemAttribute24, ItemAttribute25, ItemAttribute26, ItemAttribute27, ItemAttribute28, ItemAttribute29, ItemAttribute30, ItemAttribute31, ItemAttribute32, ItemAttribute33, ItemAttribute34, ItemAttribute35, ItemAttribute36, ItemAttributeDB1, ItemAttributeDB2, ItemAttributeDB3, ItemAttributeDB4, ItemAttributeDB5, ItemAttributeDB6, ItemAttributeDB7, ItemAttributeDB8, ItemAttributeDB9, ItemAttributeDB10, ItemAttributeDB11, ItemAttributeDB12, ItemAttributeDB13, ItemAttributeDB14, ItemAttributeDB15, ItemAttributeDB16, ItemAttributeDB17, ItemAttributeDB18, ItemAttributeDB19, ItemAttributeDB20, ItemAttributeDB21, ItemAttributeDB22, ItemAttributeDB23, ItemAttributeDB24, ItemAttributeDB25, ItemAttributeDB26, ItemAttributeDB27, ItemAttributeDB28, ItemAttributeDB29, ItemAttributeDB30, ItemAttributeDB31, ItemAttributeDB32, ItemAttributeDB33, ItemAttributeDB34, ItemAttributeDB35, ItemAttributeDB36, ItemDataCreationDate, ItemDataCreationUser, ItemDataModificationDate, ItemDataLastModificationUser, ItemAttribute37, ItemAttribute38, ItemAttribute39, ItemAttribute40, ItemAttribute41, ItemAttribute42, ItemAttribute43, ItemAttribute44, ItemAttribute45, ItemAttribute46, ItemAttribute47, ItemAttribute48, ItemAttribute49, ItemAttribute50, ItemAttribute51, ItemAttribute52, ItemAttribute53, ItemAttribute54, ItemAttribute55, ItemAttribute56, ItemAttribute57, ItemAttribute58, ItemAttribute59, ItemAttribute60, ItemAttribute61, ItemAttribute62, ItemAttribute63, ItemAttribute64, ItemAttribute65, ItemAttribute66, ItemAttribute67, ItemAttribute68, ItemAttribute69, ItemAttribute70, ItemAttribute71, ItemAttribute72, ItemAttributeDB37, ItemAttributeDB38, ItemAttributeDB39, ItemAttributeDB40, ItemAttributeDB41, ItemAttributeDB42, ItemAttributeDB43, ItemAttributeDB44, ItemAttributeDB45, ItemAttributeDB46, ItemAttributeDB47, ItemAttributeDB48, ItemAttributeDB49, ItemAttributeDB50, ItemAttributeDB51, ItemAttributeDB52, ItemAttributeDB53, ItemAttributeDB54, ItemAttributeDB55, ItemAttributeDB56, ItemAttributeDB57, ItemAttributeDB58, ItemAttributeDB59, ItemAttributeDB60, ItemAttributeDB61, ItemAttributeDB62, ItemAttributeDB63, ItemAttributeDB64, ItemAttributeDB65, ItemAttributeDB66, ItemAttributeDB67, ItemAttributeDB68, ItemAttributeDB69, ItemAttributeDB70, ItemAttributeDB71, ItemAttributeDB72, ItemAttribute73, ItemAttribute74, ItemAttribute75, ItemAttribute76, ItemAttribute77, ItemAttribute78, ItemAttribute79, ItemAttribute80, ItemAttribute81, ItemAttribute82, ItemAttribute83, ItemAttribute84, ItemAttribute85, ItemAttribute86, ItemAttribute87, ItemAttribute88, ItemAttribute89, ItemAttribute90, ItemAttribute91, ItemAttribute92, ItemAttribute93, ItemAttribute94, ItemAttribute95, ItemAttribute96, ItemAttribute97, ItemAttribute98, ItemAttribute99, ItemAttribute100, ItemAttribute101, ItemAttribute102, ItemAttribute103, ItemAttribute104, ItemAttribute105, ItemAttribute106, ItemAttribute107, ItemAttribute108, ItemAttributeDB73, ItemAttributeDB74, ItemAttributeDB75, ItemAttributeDB76, ItemAttributeDB77, ItemAttributeDB78, ItemAttributeDB79, ItemAttributeDB80, ItemAttributeDB81, ItemAttributeDB82, ItemAttributeDB83, ItemAttributeDB84, ItemAttributeDB85, ItemAttributeDB86, ItemAttributeDB87, ItemAttributeDB88, ItemAttributeDB89, ItemAttributeDB90, ItemAttributeDB91, ItemAttributeDB92, ItemAttributeDB93, ItemAttributeDB94, ItemAttributeDB95, ItemAttributeDB96, ItemAttributeDB97, ItemAttributeDB98, ItemAttributeDB99, ItemAttributeDB100, ItemAttributeDB101, ItemAttributeDB102, ItemAttributeDB103, ItemAttributeDB104, ItemAttributeDB105, ItemAttributeDB106, ItemAttributeDB107, ItemAttributeDB108, ItemAttribute109, ItemAttribute110, ItemAttribute111, ItemAttribute112, ItemAttribute113, ItemAttribute114, ItemAttribute115, ItemAttribute116, ItemAttribute117, ItemAttribute118, ItemAttribute119, ItemAttribute120, ItemAttribute121, ItemAttribute122, ItemAttribute123, ItemAttribute124, ItemAttribute125, ItemAttribute126, ItemAttribute127, ItemAttribute128, ItemAttribute129, ItemAttribute130, ItemAttribute131, ItemAttribute132, ItemAttribute133, ItemAttribute134, ItemAttribute135, ItemAttribute136, ItemAttribute137, ItemAttribute138, ItemAttribute139, ItemAttribute140, ItemAttributeDB109, ItemAttributeDB110, ItemAttributeDB111, ItemAttributeDB112, ItemAttributeDB113, ItemAttributeDB114, ItemAttributeDB115, ItemAttributeDB116, ItemAttributeDB117, ItemAttributeDB118, ItemAttributeDB119, ItemAttributeDB120, ItemAttributeDB121, ItemAttributeDB122, ItemAttributeDB123, ItemAttributeDB124, ItemAttributeDB125, ItemAttributeDB126, ItemAttributeDB127, ItemAttributeDB128, ItemAttributeDB129, ItemAttributeDB130, ItemAttributeDB131, ItemAttributeDB132, ItemAttributeDB133, ItemAttributeDB134, ItemAttributeDB135, ItemAttributeDB136, ItemAttributeDB137, ItemAttributeDB138, ItemAttributeDB139, ItemAttributeDB140, ItemAttribute141, ItemAttribute142, ItemAttribute143, ItemAttribute144, ItemAttribute145, ItemAttribute146, ItemAttribute147, ItemAttribute148, ItemAttribute149, ItemAttribute150, ItemAttribute151, ItemAttribute152, ItemAttribute153, ItemAttribute154, ItemAttribute155, ItemAttribute156, ItemAttribute157, ItemAttribute158, ItemAttribute159, ItemAttribute160, ItemAttribute161, ItemAttribute162, ItemAttribute163, ItemAttribute164, ItemAttribute165, ItemAttribute166, ItemAttribute167, ItemAttribute168, ItemAttributeDB141, ItemAttributeDB142, ItemAttributeDB143, ItemAttributeDB144, ItemAttributeDB145, ItemAttributeDB146, ItemAttributeDB147, ItemAttributeDB148, ItemAttributeDB149, ItemAttributeDB150, ItemAttributeDB151, ItemAttributeDB152, ItemAttributeDB153, ItemAttributeDB154, ItemAttributeDB155, ItemAttributeDB156, ItemAttributeDB157, ItemAttributeDB158, ItemAttributeDB159, ItemAttributeDB160, ItemAttributeDB161, ItemAttributeDB162, ItemAttributeDB163, ItemAttributeDB164, ItemAttributeDB165, ItemAttributeDB166, ItemAttributeDB167, ItemAttributeDB168, ItemAttribute169, ItemAttribute170, ItemAttribute171, ItemAttribute172, ItemAttribute173, ItemAttribute174, ItemAttribute175, ItemAttribute176, ItemAttribute177, ItemAttribute178, ItemAttribute179, ItemAttribute180, ItemAttribute181, ItemAttribute182, ItemAttribute183, ItemAttribute184, ItemAttribute185, ItemAttribute186, ItemAttribute187, ItemAttribute188, ItemAttribute189, ItemAttribute190, ItemAttribute191, ItemAttribute192, ItemAttribute193, ItemAttribute194, ItemAttribute195, ItemAttribute196, ItemAttribute197, ItemAttribute198, ItemAttribute199, ItemAttribute200, ItemAttributeDB169, ItemAttributeDB170, ItemAttributeDB171, ItemAttributeDB172, ItemAttributeDB173, ItemAttributeDB174, ItemAttributeDB175, ItemAttributeDB176, ItemAttributeDB177, ItemAttributeDB178, ItemAttributeDB179, ItemAttributeDB180, ItemAttributeDB181, ItemAttributeDB182, ItemAttributeDB183, ItemAttributeDB184, ItemAttributeDB185, ItemAttributeDB186, ItemAttributeDB187, ItemAttributeDB188, ItemAttributeDB189, ItemAttributeDB190, ItemAttributeDB191, ItemAttributeDB192, ItemAttributeDB193, ItemAttributeDB194, ItemAttributeDB195, ItemAttributeDB196, ItemAttributeDB197, ItemAttributeDB198, ItemAttributeDB199, ItemAttributeDB200, ItemAttribute201, ItemAttribute202, ItemAttribute203, ItemAttribute204, ItemAttribute205, ItemAttribute206, ItemAttribute207, ItemAttribute208, ItemAttribute209, ItemAttribute210, ItemAttribute211, ItemAttribute212, ItemAttribute213, ItemAttribute214, ItemAttribute215, ItemAttribute216, ItemAttribute217, ItemAttribute218, ItemAttribute219, ItemAttribute220, ItemAttribute221, ItemAttribute222, ItemAttribute223, ItemAttribute224, ItemAttribute225, ItemAttribute226, ItemAttribute227, ItemAttribute228, ItemAttributeDB201, ItemAttributeDB202, ItemAttributeDB203, ItemAttributeDB204, ItemAttributeDB205, ItemAttributeDB206, ItemAttributeDB207, ItemAttributeDB208, ItemAttributeDB209, ItemAttributeDB210, ItemAttributeDB211, ItemAttributeDB212, ItemAttributeDB213, ItemAttributeDB214, ItemAttributeDB215, ItemAttributeDB216, ItemAttributeDB217, ItemAttributeDB218, ItemAttributeDB219, ItemAttributeDB220, ItemAttributeDB221, ItemAttributeDB222, ItemAttributeDB223, ItemAttributeDB224, ItemAttributeDB225, ItemAttributeDB226, ItemAttributeDB227, ItemAttributeDB228, ItemAttribute229, ItemAttribute230, ItemAttribute231, ItemAttribute232, ItemAttribute233, ItemAttribute234, ItemAttribute235, ItemAttribute236, ItemAttribute237, ItemAttribute238, ItemAttribute239, ItemAttribute240, ItemAttribute241, ItemAttribute242, ItemAttribute243, ItemAttribute244, ItemAttribute245, ItemAttribute246, ItemAttribute247, ItemAttribute248, ItemAttribute249, ItemAttribute250, ItemAttribute251, ItemAttribute252, ItemAttribute253, ItemAttribute254, ItemAttributeDB229, ItemAttributeDB230, ItemAttributeDB231, ItemAttributeDB232, ItemAttributeDB233, ItemAttributeDB234, ItemAttributeDB235, ItemAttributeDB236, ItemAttributeDB237, ItemAttributeDB238, ItemAttributeDB239, ItemAttributeDB240, ItemAttributeDB241, ItemAttributeDB242, ItemAttributeDB243, ItemAttributeDB244, ItemAttributeDB245, ItemAttributeDB246, ItemAttributeDB247, ItemAttributeDB248, ItemAttributeDB249, ItemAttributeDB250, ItemAttributeDB251, ItemAttributeDB252, ItemAttributeDB253, ItemAttributeDB254, ItemAttribute255, ItemAttribute256, ItemAttribute257, ItemAttribute258, ItemAttribute259, ItemAttribute260, ItemAttribute261, ItemAttribute262, ItemAttribute263, ItemAttribute264, ItemAttribute265, ItemAttribute266, ItemAttribute267, ItemAttribute268, ItemAttribute269, ItemAttribute270, ItemAttribute271, ItemAttribute272, ItemAttribute273, ItemAttribute274, ItemAttribute275, ItemAttribute276, ItemAttribute277, ItemAttribute278, ItemAttribute279, ItemAttribute280, ItemAttribute281, ItemAttribute282, ItemAttribute283, ItemAttribute284, ItemAttributeDB255, ItemAttributeDB256, ItemAttributeDB257, ItemAttributeDB258, ItemAttributeDB259, ItemAttributeDB260, ItemAttributeDB261, ItemAttributeDB262, ItemAttributeDB263, ItemAttributeDB264, ItemAttributeDB265, ItemAttributeDB266, ItemAttributeDB267, ItemAttributeDB268, ItemAttributeDB269, ItemAttributeDB270, ItemAttributeDB271, ItemAttributeDB272, ItemAttributeDB273, ItemAttributeDB274, ItemAttributeDB275, ItemAttributeDB276, ItemAttributeDB277, ItemAttributeDB278, ItemAttributeDB279, ItemAttributeDB280, ItemAttributeDB281, ItemAttributeDB282, ItemAttributeDB283, ItemAttributeDB284);
CREATE TABLE Manufacturer (
  Id INTEGER PRIMARY KEY,
  Title TEXT,
  Remarks TEXT,
  Description2 TEXT,
  Description TEXT,
  Author TEXT,
  Url TEXT,
  Email TEXT,
  Province TEXT,
  Title2 TEXT,
  Category TEXT,
  Quantity INTEGER,
  SortOrder INTEGER
);
CREATE TABLE Guide (
  RebarId INTEGER,
  Flag BOOLEAN,
  Status INTEGER,
  FirstMeasure REAL,
  SecondMeasure REAL,
  ThirdMeasure REAL
);
CREATE TABLE Items (
  Number INTEGER PRIMARY KEY,
  Label TEXT,
  Position INTEGER
);
CREATE TABLE Customers (
  Id INTEGER PRIMARY KEY,
  Score INTEGER,
  Name TEXT
);
