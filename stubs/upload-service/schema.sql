-- Stands in for the central MySQL database that DataUpload.Upload() writes patients to. Safe to load again.
CREATE DATABASE IF NOT EXISTS torvono_web;
USE torvono_web;
CREATE TABLE IF NOT EXISTS USER_INFO (
    USER_ID     varchar(50) NOT NULL PRIMARY KEY,
    USER_PW     varchar(50) NOT NULL,
    USER_TYPE   int NOT NULL,
    USER_NAME   varchar(50),
    DEVICE_NO   varchar(20),
    CREATE_DATE datetime
);
CREATE TABLE IF NOT EXISTS PATIENT_LIST (
    DOCTOR_ID varchar(50) NOT NULL,
    USER_ID   varchar(50) NOT NULL,
    PRIMARY KEY (DOCTOR_ID, USER_ID)
);
CREATE USER IF NOT EXISTS 'tv'@'127.0.0.1' IDENTIFIED BY 'tvpass';
CREATE USER IF NOT EXISTS 'tv'@'localhost' IDENTIFIED BY 'tvpass';
GRANT ALL PRIVILEGES ON torvono_web.* TO 'tv'@'127.0.0.1', 'tv'@'localhost';
