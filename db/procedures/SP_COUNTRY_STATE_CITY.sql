-- clsCountryStateCityBAL: the four tabs of frmCityStateCountry. One place is deleted only while no
-- state, city or area lies under it.
DROP PROCEDURE IF EXISTS SP_COUNTRY_STATE_CITY;
DELIMITER $$
CREATE PROCEDURE SP_COUNTRY_STATE_CITY(
  IN SP_STATUS VARCHAR(50), IN Name VARCHAR(100), IN Code VARCHAR(20), IN Country_Id DECIMAL(18,0), IN State_Id DECIMAL(18,0),
  IN City_Id DECIMAL(18,0), IN Area_Id DECIMAL(18,0), IN Area_Pincode BIGINT, IN Is_Active TINYINT(1), IN User INT)
BEGIN
  -- Combos: index 0 is "none chosen". The ids are decimals: the Set*EditValue methods select them as Decimal.
  IF SP_STATUS = 'FillComboCountry' THEN
    SELECT CAST(0 AS DECIMAL(18,0)) AS ID, '--Select--' AS NAME
    UNION ALL SELECT c.Country_Id, c.Country_Name FROM CountryMaster c WHERE c.Country_IsActive = 1;
  END IF;
  -- The states of a country, for the city tab (FillComboState) and the area tab (FillComboState1).
  IF SP_STATUS = 'FillComboState' OR SP_STATUS = 'FillComboState1' THEN
    SELECT CAST(0 AS DECIMAL(18,0)) AS ID, '--Select--' AS NAME
    UNION ALL SELECT s.State_Id, s.State_Name FROM StateMaster s WHERE s.State_CountryId = Country_Id AND s.State_IsActive = 1;
  END IF;
  IF SP_STATUS = 'FillComboCity' THEN
    SELECT CAST(0 AS DECIMAL(18,0)) AS ID, '--Select--' AS NAME
    UNION ALL SELECT c.City_Id, c.City_Name FROM CityMaster c WHERE c.City_StateId = State_Id AND c.City_IsActive = 1;
  END IF;

  -- Grids.
  IF SP_STATUS = 'FILLGRID_COUNTRY' THEN
    SELECT c.Country_Id, c.Country_Code, c.Country_Name, u.EMPNAME AS U_NAME, c.Country_CreatedDt,
           IF(c.Country_IsActive = 1, 'Yes', 'No') AS Country_IsActive
    FROM CountryMaster c LEFT JOIN UserMaster u ON u.EMP_ID = c.Country_User
    ORDER BY c.Country_Name;
  END IF;
  IF SP_STATUS = 'FILLGRID_STATE' THEN
    SELECT s.State_Id AS State_ID, s.State_Code, s.State_Name, c.Country_Name AS ST_Country_Name, u.EMPNAME AS U_NAME1,
           s.State_CreatedDt, IF(s.State_IsActive = 1, 'Yes', 'No') AS State_IsActive, s.State_CountryId
    FROM StateMaster s
    LEFT JOIN CountryMaster c ON c.Country_Id = s.State_CountryId
    LEFT JOIN UserMaster u ON u.EMP_ID = s.State_User
    ORDER BY c.Country_Name, s.State_Name;
  END IF;
  IF SP_STATUS = 'FILLGRID_CITY' THEN
    SELECT t.City_Id AS City_ID, t.City_Code, t.City_Name, s.State_Name AS CT_State_Name, c.Country_Name AS CT_Country_Name,
           u.EMPNAME AS U_NAME2, t.City_CreatedDt, IF(t.City_IsActive = 1, 'Yes', 'No') AS City_IsActive, t.City_CountryId, t.City_StateId
    FROM CityMaster t
    LEFT JOIN StateMaster s ON s.State_Id = t.City_StateId
    LEFT JOIN CountryMaster c ON c.Country_Id = t.City_CountryId
    LEFT JOIN UserMaster u ON u.EMP_ID = t.City_User
    ORDER BY c.Country_Name, s.State_Name, t.City_Name;
  END IF;
  IF SP_STATUS = 'FILLGRID_AREA' THEN
    SELECT a.Area_Id AS Area_ID, a.Area_Code, a.Area_Name, a.Area_Pincode, c.Country_Name AS AREA_CNTRY_NAME,
           s.State_Name AS AREA_STATE_NAME, t.City_Name AS AREA_CITY_NAME, u.EMPNAME AS U_NAME3, a.Area_CreatedDt,
           IF(a.Area_IsActive = 1, 'Yes', 'No') AS Area_IsActive, a.Area_StateId, a.Area_CountryId AS Area_ContryId, a.Area_CityId
    FROM AreaMaster a
    LEFT JOIN CityMaster t ON t.City_Id = a.Area_CityId
    LEFT JOIN StateMaster s ON s.State_Id = a.Area_StateId
    LEFT JOIN CountryMaster c ON c.Country_Id = a.Area_CountryId
    LEFT JOIN UserMaster u ON u.EMP_ID = a.Area_User
    ORDER BY c.Country_Name, s.State_Name, t.City_Name, a.Area_Name;
  END IF;

  -- Another place of the same kind with the same name or code.
  IF SP_STATUS = 'COUNT_COUNTRY' THEN
    SELECT COUNT(*) AS CountOf FROM CountryMaster c
    WHERE (c.Country_Name = Name OR c.Country_Code = Code) AND c.Country_Id <> Country_Id;
  END IF;
  IF SP_STATUS = 'COUNT_STATE' THEN
    SELECT COUNT(*) AS CountOf FROM StateMaster s
    WHERE (s.State_Name = Name OR s.State_Code = Code) AND s.State_Id <> State_Id;
  END IF;
  IF SP_STATUS = 'COUNT_CITY' THEN
    SELECT COUNT(*) AS CountOf FROM CityMaster t
    WHERE (t.City_Name = Name OR t.City_Code = Code) AND t.City_Id <> City_Id;
  END IF;
  IF SP_STATUS = 'COUNT_AREA' THEN
    SELECT COUNT(*) AS CountOf FROM AreaMaster a
    WHERE (a.Area_Name = Name OR a.Area_Code = Code) AND a.Area_Id <> Area_Id;
  END IF;

  IF SP_STATUS = 'INSERT_COUNTRY' THEN
    INSERT INTO CountryMaster (Country_Code, Country_Name, Country_IsActive, Country_User) VALUES (Code, Name, Is_Active, User);
  END IF;
  IF SP_STATUS = 'UPDATE_COUNTRY' THEN
    UPDATE CountryMaster c SET c.Country_Code = Code, c.Country_Name = Name, c.Country_IsActive = Is_Active, c.Country_User = User
    WHERE c.Country_Id = Country_Id;
  END IF;
  IF SP_STATUS = 'DELETE_COUNTRY' THEN
    DELETE c FROM CountryMaster c
    WHERE c.Country_Id = Country_Id AND NOT EXISTS (SELECT 1 FROM StateMaster s WHERE s.State_CountryId = Country_Id);
  END IF;

  IF SP_STATUS = 'INSERT_STATE' THEN
    INSERT INTO StateMaster (State_Code, State_Name, State_CountryId, State_IsActive, State_User) VALUES (Code, Name, Country_Id, Is_Active, User);
  END IF;
  IF SP_STATUS = 'UPDATE_STATE' THEN
    UPDATE StateMaster s SET s.State_Code = Code, s.State_Name = Name, s.State_CountryId = Country_Id, s.State_IsActive = Is_Active,
           s.State_User = User
    WHERE s.State_Id = State_Id;
  END IF;
  IF SP_STATUS = 'DELETE_STATE' THEN
    DELETE s FROM StateMaster s
    WHERE s.State_Id = State_Id AND NOT EXISTS (SELECT 1 FROM CityMaster t WHERE t.City_StateId = State_Id);
  END IF;

  IF SP_STATUS = 'INSERT_CITY' THEN
    INSERT INTO CityMaster (City_Code, City_Name, City_CountryId, City_StateId, City_IsActive, City_User)
    VALUES (Code, Name, Country_Id, State_Id, Is_Active, User);
  END IF;
  IF SP_STATUS = 'UPDATE_CITY' THEN
    UPDATE CityMaster t SET t.City_Code = Code, t.City_Name = Name, t.City_CountryId = Country_Id, t.City_StateId = State_Id,
           t.City_IsActive = Is_Active, t.City_User = User
    WHERE t.City_Id = City_Id;
  END IF;
  IF SP_STATUS = 'DELETE_CITY' THEN
    DELETE t FROM CityMaster t
    WHERE t.City_Id = City_Id AND NOT EXISTS (SELECT 1 FROM AreaMaster a WHERE a.Area_CityId = City_Id);
  END IF;

  IF SP_STATUS = 'INSERT_AREA' THEN
    INSERT INTO AreaMaster (Area_Code, Area_Name, Area_Pincode, Area_CountryId, Area_StateId, Area_CityId, Area_IsActive, Area_User)
    VALUES (Code, Name, Area_Pincode, Country_Id, State_Id, City_Id, Is_Active, User);
  END IF;
  IF SP_STATUS = 'UPDATE_AREA' THEN
    UPDATE AreaMaster a SET a.Area_Code = Code, a.Area_Name = Name, a.Area_Pincode = Area_Pincode, a.Area_CountryId = Country_Id,
           a.Area_StateId = State_Id, a.Area_CityId = City_Id, a.Area_IsActive = Is_Active, a.Area_User = User
    WHERE a.Area_Id = Area_Id;
  END IF;
  IF SP_STATUS = 'DELETE_AREA' THEN
    DELETE a FROM AreaMaster a WHERE a.Area_Id = Area_Id;
  END IF;
END$$
DELIMITER ;
