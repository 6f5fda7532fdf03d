-- F: the encounters. Complaint_ID is the second column, as frmEncounterType reads it.
CREATE TABLE F (
    Encounter_ID INTEGER PRIMARY KEY,
    Complaint_ID INTEGER NOT NULL,
    Patient_ID INTEGER NOT NULL
);
