-- Schema und Beispieldaten; der BuchungsManager führt das Skript aus, wenn die Datenbank leer ist.
CREATE TABLE Flug (
    ID INTEGER PRIMARY KEY,
    Abflugort TEXT NOT NULL,
    Zielort TEXT NOT NULL,
    FreiePlaetze INTEGER NOT NULL
);

CREATE TABLE Passagier (
    ID INTEGER PRIMARY KEY AUTOINCREMENT,
    Vorname TEXT,
    Name TEXT,
    Geburtsdatum DATETIME,
    PassagierStatus TEXT
);

CREATE TABLE Buchung (
    FlugID INTEGER NOT NULL REFERENCES Flug (ID),
    PassagierID INTEGER NOT NULL REFERENCES Passagier (ID)
);

INSERT INTO Flug (ID, Abflugort, Zielort, FreiePlaetze) VALUES
    (101, 'Berlin', 'Rom', 120),
    (102, 'Rom', 'Berlin', 80),
    (103, 'Berlin', 'Paris', 0),
    (104, 'Hamburg', 'Frankfurt', 45),
    (105, 'Frankfurt', 'Paris', 60),
    (106, 'Paris', 'Hamburg', 30);

INSERT INTO Passagier (ID, Vorname, Name, Geburtsdatum, PassagierStatus) VALUES
    (1, 'Anna', 'Müller', '1975-03-14', 'A'),
    (2, 'Hans', 'Meier', '1982-11-02', 'B'),
    (3, 'Petra', 'Müller-Lang', '1990-07-21', 'C'),
    (4, 'Karl', 'Schmidt', '1968-01-30', 'A');

INSERT INTO Buchung (FlugID, PassagierID) VALUES
    (101, 2),
    (103, 1),
    (103, 4);
