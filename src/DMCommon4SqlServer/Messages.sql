-- The central database's message table, as DMBaseEntities4SqlServer reads it.
CREATE TABLE IF NOT EXISTS "Messages" (
    "ID" serial PRIMARY KEY,
    "ContacterID" text,
    "MessageContent" text,
    "MessageDate" timestamp NOT NULL,
    "MessageType" integer NOT NULL
);
