-- The database's tables, in SQL that both SQL Server and SQLite accept.
CREATE TABLE driver (
    dvr_id smallint NOT NULL PRIMARY KEY,
    dvr_name nvarchar(50),
    dvr_fname nvarchar(50),
    dvr_birthday nvarchar(10),
    dvr_marry nvarchar(20),
    dvr_address nvarchar(200),
    dvr_phone nvarchar(20),
    dvr_mobile nvarchar(20),
    dvr_car_class nvarchar(20),
    dvr_car_plate nvarchar(20),
    dvr_car_name nvarchar(50),
    dvr_recruitdate nvarchar(10),
    dvr_status nvarchar(10),
    dvr_amount int,
    dvr_delete int NOT NULL,
    dvr_pic image
);
CREATE TABLE request (
    req_id int NOT NULL PRIMARY KEY,
    req_datetime nvarchar(19) NOT NULL
);
