-- EveDatabase: a small sample of the game's static data (types, blueprints, market groups, map,
-- stations, starbase fuel), in the tables and columns that Core's EveDatabaseDataSet adapters read.
-- The build runs it through sqlite3 into EveDatabase.db. Declared types pick the CLR types:
-- smallint = short, tinyint = byte, int = int, float = double, nvarchar = string.

CREATE TABLE [version] ([db_Version] nvarchar(20) NOT NULL, [db_Name] nvarchar(100) NOT NULL);
INSERT INTO [version] VALUES ('1.0.0', 'Sample');

CREATE TABLE [invMarketGroups] ([marketGroupID] smallint PRIMARY KEY, [parentGroupID] smallint,
  [marketGroupName] nvarchar(100), [description] nvarchar(3000), [graphicID] smallint, [hasTypes] tinyint);
INSERT INTO [invMarketGroups] VALUES
 (2, NULL, 'Blueprints', 'Blueprints are data items used in industry.', NULL, 0),
 (204, 2, 'Ships', NULL, NULL, 0),
 (261, 204, 'Frigates', NULL, NULL, 1),
 (209, 2, 'Ship Equipment', NULL, NULL, 0),
 (343, 209, 'Hull & Armor', NULL, NULL, 1),
 (4, NULL, 'Ships', 'Capsuleer spaceships of all sizes and roles.', NULL, 0),
 (1361, 4, 'Frigates', NULL, NULL, 0),
 (64, 1361, 'Minmatar', NULL, NULL, 1),
 (432, 4, 'Assault Frigates', NULL, NULL, 0),
 (437, 432, 'Minmatar', NULL, NULL, 1),
 (157, NULL, 'Drones', 'Semi-autonomous robots launched from ships.', NULL, 0),
 (158, 157, 'Combat Drones', NULL, NULL, 0),
 (837, 158, 'Light Scout Drones', NULL, NULL, 1),
 (477, NULL, 'Starbase Structures', 'Structures for player-owned starbases.', NULL, 0),
 (478, 477, 'Control Towers', NULL, NULL, 1),
 (9, NULL, 'Ship Equipment', 'Modules fitted to ships.', NULL, 0),
 (615, 9, 'Damage Controls', NULL, NULL, 1),
 (475, NULL, 'Manufacture & Research', 'Materials and tools for industry.', NULL, 0),
 (533, 475, 'Materials', NULL, NULL, 0),
 (18, 533, 'Minerals', NULL, NULL, 1),
 (54, 533, 'Ore', NULL, NULL, 0),
 (518, 54, 'Veldspar', NULL, NULL, 1),
 (1033, 533, 'Ice Products', NULL, NULL, 1),
 (1035, 533, 'Components', NULL, NULL, 1),
 (1880, 475, 'Datacores', NULL, NULL, 1),
 (19, NULL, 'Trade Goods', 'Commodities traded between stations.', NULL, 0),
 (20, 19, 'Industrial Goods', NULL, NULL, 1);

CREATE TABLE [invTypes] ([typeID] smallint PRIMARY KEY, [groupID] smallint NOT NULL, [typeName] nvarchar(100) NOT NULL,
  [description] nvarchar(3000), [graphicID] smallint NOT NULL, [radius] float, [mass] float, [volume] float,
  [capacity] float, [portionSize] int, [raceID] tinyint, [basePrice] float, [published] tinyint,
  [marketGroupID] smallint, [chanceOfDuplicating] float);
INSERT INTO [invTypes] VALUES
 (34, 18, 'Tritanium', 'The main building block in space structures.', 22, 1, 0, 0.01, 0, 1, NULL, 2, 1, 18, 0),
 (35, 18, 'Pyerite', 'A soft crystal-like mineral.', 400, 1, 0, 0.01, 0, 1, NULL, 8, 1, 18, 0),
 (36, 18, 'Mexallon', 'A very flexible metallic mineral.', 401, 1, 0, 0.01, 0, 1, NULL, 32, 1, 18, 0),
 (37, 18, 'Isogen', 'Light-bluish crystal, used in electronics.', 402, 1, 0, 0.01, 0, 1, NULL, 128, 1, 18, 0),
 (38, 18, 'Nocxium', 'A highly volatile mineral.', 2115, 1, 0, 0.01, 0, 1, NULL, 512, 1, 18, 0),
 (39, 18, 'Zydrine', 'A green crystal used in advanced electronics.', 2102, 1, 0, 0.01, 0, 1, NULL, 2048, 1, 18, 0),
 (40, 18, 'Megacyte', 'An extremely rare silvery mineral.', 2103, 1, 0, 0.01, 0, 1, NULL, 8192, 1, 18, 0),
 (1230, 462, 'Veldspar', 'The most common ore type, rich in Tritanium.', 232, 1, 0, 0.1, 0, 333, NULL, 2000, 1, 518, 0),
 (44, 280, 'Enriched Uranium', 'Fissile fuel for starbase control towers.', 1186, 1, 0, 1.5, 0, 1, NULL, 5000, 1, 20, 0),
 (16275, 423, 'Strontium Clathrates', 'Fuel for a starbase in reinforced mode.', 2701, 1, 0, 3, 0, 1, NULL, 400, 1, 1033, 0),
 (17888, 423, 'Nitrogen Isotopes', 'Caldari control tower fuel.', 2702, 1, 0, 0.15, 0, 1, NULL, 100, 1, 1033, 0),
 (11478, 332, 'R.A.M.- Starship Tech', 'Robotic assembly modules for starship construction.', 2198, 1, 0, 4, 0, 100, NULL, 1500, 1, 1035, 0),
 (20172, 333, 'Datacore - Minmatar Starship Engineering', 'Research data for Minmatar ship designs.', 3232, 1, 0, 0.1, 0, 1, NULL, 10000, 1, 1880, 0),
 (20424, 333, 'Datacore - Mechanical Engineering', 'Research data on mechanical engineering.', 3233, 1, 0, 0.1, 0, 1, NULL, 10000, 1, 1880, 0),
 (2046, 60, 'Damage Control I', 'Reduces damage to the ship''s structure, armor and shield.', 77, 1, 0, 5, 0, 1, NULL, 12000, 1, 615, 0),
 (2047, 152, 'Damage Control I Blueprint', NULL, 77, 0, 0, 0.01, 0, 1, NULL, 120000, 1, 343, 0),
 (587, 25, 'Rifter', 'A Minmatar frigate: fast, cheap and well armed.', 46, 31, 1067000, 27289, 140, 1, 2, 55000, 1, 64, 0),
 (691, 105, 'Rifter Blueprint', NULL, 46, 0, 0, 0.01, 0, 1, NULL, 550000, 1, 261, 0),
 (11371, 324, 'Wolf', 'Minmatar assault frigate built on the Rifter hull.', 1066, 31, 1309000, 27289, 150, 1, 2, 2500000, 1, 437, 0),
 (11372, 105, 'Wolf Blueprint', NULL, 1066, 0, 0, 0.01, 0, 1, NULL, 25000000, 1, 261, 0),
 (2454, 100, 'Hobgoblin I', 'Light scout drone.', 1084, 5, 3000, 5, 0, 1, 8, 2500, 1, 837, 0),
 (16213, 365, 'Caldari Control Tower', 'The control center of a Caldari starbase.', 2340, 30000, 200000000, 8000, 140000, 1, 1, 400000000, 1, 478, 0);

CREATE TABLE [eveGraphics] ([graphicID] smallint PRIMARY KEY, [url3D] nvarchar(100), [urlWeb] nvarchar(100),
  [description] nvarchar(1000), [published] tinyint, [obsolete] tinyint, [icon] nvarchar(100),
  [urlSound] nvarchar(100), [explosionID] smallint);
INSERT INTO [eveGraphics] ([graphicID], [description], [published], [obsolete], [icon]) VALUES
 (22, 'Tritanium', 1, 0, '06_14'), (400, 'Pyerite', 1, 0, '06_15'), (401, 'Mexallon', 1, 0, '06_12'),
 (402, 'Isogen', 1, 0, '06_16'), (2115, 'Nocxium', 1, 0, '11_09'), (2102, 'Zydrine', 1, 0, '11_10'),
 (2103, 'Megacyte', 1, 0, '11_11'), (232, 'Veldspar', 1, 0, '24_05'), (1186, 'Enriched Uranium', 1, 0, '27_16'),
 (2701, 'Strontium Clathrates', 1, 0, '51_16'), (2702, 'Nitrogen Isotopes', 1, 0, '51_14'),
 (2198, 'R.A.M.', 1, 0, '49_03'), (3232, 'Datacore', 1, 0, '56_01'), (3233, 'Datacore', 1, 0, '56_02'),
 (77, 'Damage Control', 1, 0, '02_12'), (46, 'Rifter', 1, 0, NULL), (1066, 'Wolf', 1, 0, NULL),
 (1084, 'Hobgoblin', 1, 0, NULL), (2340, 'Caldari Control Tower', 1, 0, NULL);

CREATE TABLE [invTypeMaterials] ([typeID] smallint NOT NULL, [materialTypeID] smallint NOT NULL, [quantity] int NOT NULL,
  PRIMARY KEY ([typeID], [materialTypeID]));
INSERT INTO [invTypeMaterials] VALUES
 (1230, 34, 1000),
 (2046, 34, 600), (2046, 35, 150), (2046, 36, 50), (2046, 37, 10),
 (2454, 34, 2000), (2454, 35, 600), (2454, 36, 150),
 (587, 34, 22000), (587, 35, 6000), (587, 36, 2200), (587, 37, 500), (587, 38, 6), (587, 39, 2),
 (11371, 34, 22000), (11371, 35, 6000), (11371, 36, 2200), (11371, 37, 500), (11371, 38, 6), (11371, 39, 2),
 (11371, 40, 50);

CREATE TABLE [invBlueprintTypes] ([blueprintTypeID] smallint PRIMARY KEY, [parentBlueprintTypeID] smallint,
  [productTypeID] smallint NOT NULL, [productionTime] int, [techLevel] smallint, [researchProductivityTime] int,
  [researchMaterialTime] int, [researchCopyTime] int, [researchTechTime] int, [productivityModifier] int,
  [materialModifier] smallint, [wasteFactor] smallint, [maxProductionLimit] int);
INSERT INTO [invBlueprintTypes] VALUES
 (691, NULL, 587, 6000, 1, 4200, 4200, 4800, 31200, 1200, 2, 10, 30),
 (11372, 691, 11371, 36000, 2, 90000, 90000, 72000, 0, 7200, 2, 10, 10),
 (2047, NULL, 2046, 600, 1, 840, 840, 480, 3000, 120, 2, 10, 300);

CREATE TABLE [ramTypeRequirements] ([typeID] smallint NOT NULL, [activityID] tinyint NOT NULL,
  [requiredTypeID] smallint NOT NULL, [quantity] int NOT NULL, [damagePerJob] float, [recycle] tinyint NOT NULL,
  PRIMARY KEY ([typeID], [activityID], [requiredTypeID]));
INSERT INTO [ramTypeRequirements] VALUES
 (691, 1, 11478, 1, 1, 0),
 (691, 8, 20172, 8, 1, 0),
 (691, 8, 20424, 8, 1, 0),
 (11372, 1, 587, 1, 1, 1),
 (11372, 1, 11478, 2, 1, 0);

CREATE TABLE [invMetaTypes] ([typeID] smallint PRIMARY KEY, [parentTypeID] smallint, [metaGroupID] smallint);
INSERT INTO [invMetaTypes] VALUES (11371, 587, 2);

CREATE TABLE [dgmAttributeTypes] ([attributeID] smallint PRIMARY KEY, [attributeName] nvarchar(100),
  [description] nvarchar(1000), [graphicID] smallint, [defaultValue] float, [published] tinyint,
  [displayName] nvarchar(100), [unitID] tinyint, [stackable] tinyint, [highIsGood] tinyint, [categoryID] tinyint);
INSERT INTO [dgmAttributeTypes] VALUES
 (422, 'techLevel', 'The technology level of an item.', NULL, 1, 1, 'Tech Level', NULL, 1, 1, 7),
 (633, 'metaLevel', 'How far an item is from its base version.', NULL, 0, 1, 'Meta Level', NULL, 1, 1, 7);

CREATE TABLE [dgmTypeAttributes] ([typeID] smallint NOT NULL, [attributeID] smallint NOT NULL, [valueInt] int,
  [valueFloat] float, PRIMARY KEY ([typeID], [attributeID]));
INSERT INTO [dgmTypeAttributes] VALUES
 (587, 422, 1, NULL), (11371, 422, 2, NULL), (11371, 633, 5, NULL), (2046, 633, 0, NULL);

CREATE TABLE [invFlags] ([flagID] tinyint PRIMARY KEY, [flagName] nvarchar(200), [flagText] nvarchar(100),
  [flagType] nvarchar(20), [orderID] smallint);
INSERT INTO [invFlags] VALUES
 (0, 'None', 'None', 'None', 0), (4, 'Hangar', 'Hangar', 'None', 0),
 (5, 'Cargo', 'Cargo', 'None', 0), (11, 'LoSlot0', 'Low power slot 1', 'None', 0);

CREATE TABLE [invControlTowerResourcePurposes] ([purpose] tinyint PRIMARY KEY, [purposeText] nvarchar(100));
INSERT INTO [invControlTowerResourcePurposes] VALUES (1, 'Online'), (2, 'Power'), (3, 'CPU'), (4, 'Reinforce');

CREATE TABLE [invControlTowerResources] ([controlTowerTypeID] smallint NOT NULL, [resourceTypeID] smallint NOT NULL,
  [purpose] tinyint, [quantity] int, [minSecurityLevel] float, [factionID] int,
  PRIMARY KEY ([controlTowerTypeID], [resourceTypeID]));
INSERT INTO [invControlTowerResources] VALUES
 (16213, 44, 1, 4, NULL, NULL), (16213, 17888, 1, 400, NULL, NULL), (16213, 16275, 4, 400, NULL, NULL);

CREATE TABLE [mapRegions] ([regionID] int PRIMARY KEY, [regionName] nvarchar(100) NOT NULL, [x] float, [y] float,
  [z] float, [xMin] float, [xMax] float, [yMin] float, [yMax] float, [zMin] float, [zMax] float,
  [factionID] int, [radius] float);
INSERT INTO [mapRegions] VALUES
 (10000002, 'The Forge', -9.64e16, 6.41e16, 1.12e17, -1.30e17, -6.28e16, -8.39e16, -4.44e16, 9.01e16, 1.35e17, 500001, 3.42e16),
 (10000043, 'Domain', -9.93e16, 2.44e16, -4.54e16, -1.48e17, -5.07e16, -4.80e16, -1.59e16, 1.20e16, 1.02e17, 500003, 4.89e16);

CREATE TABLE [mapSolarSystems] ([regionID] int NOT NULL, [constellationID] int, [solarSystemID] int PRIMARY KEY,
  [solarSystemName] nvarchar(100) NOT NULL, [x] float, [y] float, [z] float, [xMin] float, [xMax] float,
  [yMin] float, [yMax] float, [zMin] float, [zMax] float, [luminosity] float, [border] tinyint, [fringe] tinyint,
  [corridor] tinyint, [hub] tinyint, [international] tinyint, [regional] tinyint, [constellation] tinyint,
  [security] float, [factionID] int, [radius] float, [sunTypeID] smallint, [securityClass] nvarchar(2));
INSERT INTO [mapSolarSystems] ([regionID], [constellationID], [solarSystemID], [solarSystemName], [x], [y], [z],
  [luminosity], [border], [fringe], [corridor], [hub], [international], [regional], [constellation],
  [security], [factionID], [radius], [sunTypeID], [securityClass]) VALUES
 (10000002, 20000020, 30000142, 'Jita', -1.29e17, 6.07e16, 1.17e17, 0.3, 0, 0, 0, 1, 0, 0, 0, 0.9459, 500001, 1.16e12, 3802, 'B'),
 (10000043, 20000322, 30002187, 'Amarr', -2.28e17, 2.48e16, 5.27e16, 1.6, 1, 0, 0, 1, 1, 1, 0, 1.0, 500003, 2.49e12, 3799, 'B');

CREATE TABLE [mapSolarSystemJumps] ([fromRegionID] int, [fromConstellationID] int, [fromSolarSystemID] int NOT NULL,
  [toSolarSystemID] int NOT NULL, [toConstellationID] int, [toRegionID] int,
  PRIMARY KEY ([fromSolarSystemID], [toSolarSystemID]));
INSERT INTO [mapSolarSystemJumps] VALUES
 (10000002, 20000020, 30000142, 30002187, 20000322, 10000043),
 (10000043, 20000322, 30002187, 30000142, 20000020, 10000002);

CREATE TABLE [staStations] ([stationID] int PRIMARY KEY, [stationName] nvarchar(100) NOT NULL,
  [solarSystemID] int NOT NULL);
INSERT INTO [staStations] VALUES
 (60003760, 'Jita IV - Moon 4 - Caldari Navy Assembly Plant', 30000142),
 (60008494, 'Amarr VIII (Oris) - Emperor Family Academy', 30002187);
