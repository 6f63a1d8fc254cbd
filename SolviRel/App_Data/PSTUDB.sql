-- The tables of the PSTUDBModel that the site uses, their columns those of the entities.
CREATE TABLE Profile (
    UserId INTEGER PRIMARY KEY AUTOINCREMENT,
    Name TEXT,
    FathersName TEXT,
    MothersName TEXT,
    Avatar TEXT,
    VillageRoadArea TEXT,
    PostOffice TEXT,
    Thana TEXT,
    District TEXT,
    Phone TEXT,
    Roll TEXT,
    RegistrationNo TEXT,
    Nationality TEXT,
    Religion TEXT,
    IsTribial TEXT,
    StartSession TEXT,
    Faculty TEXT,
    Email TEXT,
    CreateDate DATETIME,
    Level INTEGER,
    Semester INTEGER,
    LoggedUser TEXT,
    HallName TEXT,
    HallBorderNo INTEGER,
    RoomNo TEXT
);

CREATE TABLE ExamResult (
    Id INTEGER PRIMARY KEY AUTOINCREMENT,
    ExamRoll TEXT,
    Name TEXT,
    RegistrationNo TEXT,
    GPA REAL,
    CGPA REAL,
    CCH REAL,
    Remarks TEXT
);
