-- When each sync module of frmSync last ran (clsUserBAL UPDATE_ExecutionTime).
CREATE TABLE ModuleExecutionTime (
  Module_Id INT PRIMARY KEY,
  Execution_Time DATETIME NOT NULL
);
