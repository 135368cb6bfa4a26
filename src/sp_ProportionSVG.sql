-- Creates the table and the procedure that DAL_ProportionSVG calls: opcode 11 saves, 41 loads.
CREATE TABLE ProportionSVG (
    pathwayID int PRIMARY KEY,
    mainData nvarchar(max) NULL,
    svgData nvarchar(max) NOT NULL,
    who nvarchar(100) NULL
);
GO
CREATE PROCEDURE sp_ProportionSVG
    @pathwayID int, @mainData nvarchar(max) = NULL, @svgData nvarchar(max) = NULL, @who nvarchar(100) = NULL,
    @opCode int, @isException bit OUTPUT, @exceptionMessage varchar(500) OUTPUT
AS
BEGIN
    SET @isException = 0;
    SET @exceptionMessage = '';
    BEGIN TRY
        IF @opCode = 11
        BEGIN
            UPDATE ProportionSVG SET mainData = @mainData, svgData = @svgData, who = @who WHERE pathwayID = @pathwayID;
            IF @@ROWCOUNT = 0
                INSERT INTO ProportionSVG (pathwayID, mainData, svgData, who) VALUES (@pathwayID, @mainData, @svgData, @who);
        END
        IF @opCode = 41
            SELECT pathwayID, mainData, svgData, who FROM ProportionSVG WHERE pathwayID = @pathwayID;
    END TRY
    BEGIN CATCH
        SET @isException = 1;
        SET @exceptionMessage = ERROR_MESSAGE();
    END CATCH
END
GO
