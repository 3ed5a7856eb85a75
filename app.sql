CREATE TABLE Customers(CustomerID text, CompanyName text);
INSERT INTO Customers VALUES('ALFKI','Alfreds Futterkiste'),('ANATR','Ana Trujillo');
