CREATE TABLE IF NOT EXISTS Fields
(
    ID TEXT NOT NULL PRIMARY KEY,
    Name TEXT NOT NULL,
    LatinName TEXT,
    Type INTEGER NOT NULL,
    IsRequired INTEGER NOT NULL DEFAULT 0,
    IsUnique INTEGER NOT NULL DEFAULT 0,
    IsHidden INTEGER NOT NULL DEFAULT 0,
    DefaultValue TEXT,
    FieldOrder INTEGER NOT NULL DEFAULT 0
);

CREATE TABLE IF NOT EXISTS ComboValues
(
    ID TEXT NOT NULL PRIMARY KEY,
    FieldID TEXT NOT NULL REFERENCES Fields (ID) ON DELETE CASCADE,
    DisplayText TEXT NOT NULL,
    LatinDisplayText TEXT
);

CREATE TABLE IF NOT EXISTS DocumentTypes
(
    ID TEXT NOT NULL PRIMARY KEY,
    Number INTEGER NOT NULL,
    Name TEXT NOT NULL,
    LatinName TEXT,
    Security INTEGER NOT NULL
);

CREATE TABLE IF NOT EXISTS DocumentTypeFields
(
    DocumentTypeID TEXT NOT NULL REFERENCES DocumentTypes (ID) ON DELETE CASCADE,
    FieldID TEXT NOT NULL REFERENCES Fields (ID) ON DELETE CASCADE,
    FieldOrder INTEGER NOT NULL,
    PRIMARY KEY (DocumentTypeID, FieldID)
);

CREATE TABLE IF NOT EXISTS FileFormats
(
    ID TEXT NOT NULL PRIMARY KEY,
    DocumentTypeID TEXT NOT NULL REFERENCES DocumentTypes (ID) ON DELETE CASCADE,
    Extension TEXT NOT NULL,
    MaximumSize INTEGER NOT NULL
);

-- the host's card types (TypeGuid) and the document types their items may hold
CREATE TABLE IF NOT EXISTS RelatedTypes
(
    TypeGuid TEXT NOT NULL,
    DocumentTypeID TEXT NOT NULL REFERENCES DocumentTypes (ID),
    PRIMARY KEY (TypeGuid, DocumentTypeID)
);

CREATE TABLE IF NOT EXISTS Documents
(
    ID TEXT NOT NULL PRIMARY KEY,
    DocumentTypeID TEXT NOT NULL REFERENCES DocumentTypes (ID),
    Name TEXT NOT NULL,
    LatinName TEXT,
    Security INTEGER NOT NULL,
    CreationDate TEXT NOT NULL,
    ModifyDate TEXT,
    AddedBy TEXT,
    ModifiedBy TEXT
);

CREATE TABLE IF NOT EXISTS DocumentFieldValues
(
    DocumentID TEXT NOT NULL REFERENCES Documents (ID) ON DELETE CASCADE,
    FieldID TEXT NOT NULL REFERENCES Fields (ID) ON DELETE CASCADE,
    Value TEXT
);

CREATE INDEX IF NOT EXISTS IX_DocumentFieldValues_Field ON DocumentFieldValues (FieldID, Value);

CREATE TABLE IF NOT EXISTS Files
(
    ID TEXT NOT NULL PRIMARY KEY,
    DocumentID TEXT NOT NULL REFERENCES Documents (ID) ON DELETE CASCADE,
    FileName TEXT NOT NULL,
    FileExtension TEXT,
    Size INTEGER NOT NULL,
    CreationDate TEXT NOT NULL,
    Content BLOB
);

CREATE TABLE IF NOT EXISTS Queries
(
    ID TEXT NOT NULL PRIMARY KEY,
    Name TEXT NOT NULL,
    XmlQuery TEXT NOT NULL
);

-- a user may do Operation on CardType up to SecurityLevel
CREATE TABLE IF NOT EXISTS Permissions
(
    UserID TEXT NOT NULL,
    CardType TEXT NOT NULL,
    Operation INTEGER NOT NULL,
    SecurityLevel INTEGER NOT NULL,
    PRIMARY KEY (UserID, CardType, Operation)
);

-- the host's entities (Account, Currency, Branch, Customer, Bank, CostCenter, Material, Group, Store, Form, User,
-- ReportSource, Order); EntityType (flags) and Side (1 debit, 2 credit) describe accounts
CREATE TABLE IF NOT EXISTS SourceEntities
(
    Kind TEXT NOT NULL,
    ID TEXT NOT NULL,
    Code TEXT,
    Name TEXT,
    LatinName TEXT,
    EntityType INTEGER NOT NULL DEFAULT 0,
    Side INTEGER NOT NULL DEFAULT 0,
    PRIMARY KEY (Kind, ID)
);

-- the field values of the host's items (ItemID), which documents reach through their item id link value
CREATE TABLE IF NOT EXISTS SourceValues
(
    ItemID TEXT NOT NULL,
    Source TEXT NOT NULL,
    Entity TEXT NOT NULL,
    Field TEXT NOT NULL,
    Value TEXT
);

CREATE INDEX IF NOT EXISTS IX_SourceValues_Item ON SourceValues (ItemID);

-- the hidden fields that link a document to the host's item: item id, item type, card type guid
INSERT OR IGNORE INTO Fields (ID, Name, LatinName, Type, IsHidden) VALUES ('6f1c3a52-0d1e-4c57-9a54-1b0e6a0c0001', 'ItemId', 'ItemId', 0, 1);
INSERT OR IGNORE INTO Fields (ID, Name, LatinName, Type, IsHidden) VALUES ('6f1c3a52-0d1e-4c57-9a54-1b0e6a0c0002', 'ItemType', 'ItemType', 0, 1);
INSERT OR IGNORE INTO Fields (ID, Name, LatinName, Type, IsHidden) VALUES ('6f1c3a52-0d1e-4c57-9a54-1b0e6a0c0003', 'TypeGuid', 'TypeGuid', 0, 1);
