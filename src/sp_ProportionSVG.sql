CREATE TABLE ProportionSVG (pathwayID int PRIMARY KEY, mainData nvarchar(max), svgData nvarchar(max) NOT NULL, who nvarchar(100));
GO
CREATE PROCEDURE sp_ProportionSVG @pathwayID int, @mainData nvarchar(max) = NULL, @svgData nvarchar(max) = NULL,
  @who nvarchar(100) = NULL, @opCode int, @isException bit OUTPUT, @exceptionMessage varchar(500) OUTPUT
AS
SELECT @isException = 0, @exceptionMessage = '';
BEGIN TRY
  IF @opCode = 11
  BEGIN
    UPDATE ProportionSVG SET mainData = @mainData, svgData = @svgData, who = @who WHERE pathwayID = @pathwayID;
    IF @@ROWCOUNT = 0 INSERT ProportionSVG VALUES (@pathwayID, @mainData, @svgData, @who);
  END
  IF @opCode = 41 SELECT * FROM ProportionSVG WHERE pathwayID = @pathwayID;
END TRY
BEGIN CATCH
  SELECT @isException = 1, @exceptionMessage = ERROR_MESSAGE();
END CATCH
