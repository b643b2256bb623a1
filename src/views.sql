-- The shared reference views that the context maps with ToView. Database.EnsureCreated() makes
-- their fk_auth_* twins but no view; run this once on such a database. Each view mirrors its twin.
CREATE OR REPLACE VIEW clients_view AS SELECT * FROM fk_auth_clients;
CREATE OR REPLACE VIEW companies_view AS SELECT * FROM fk_auth_companies;
CREATE OR REPLACE VIEW consumables_view AS SELECT * FROM fk_auth_consumables;
CREATE OR REPLACE VIEW departments_view AS SELECT * FROM fk_auth_departments;
CREATE OR REPLACE VIEW languages_view AS SELECT * FROM fk_auth_languages;
CREATE OR REPLACE VIEW persons_view AS SELECT * FROM fk_auth_persons;
CREATE OR REPLACE VIEW units_view AS SELECT * FROM fk_auth_units;
CREATE OR REPLACE VIEW users_view AS SELECT * FROM fk_auth_users;
CREATE OR REPLACE VIEW user_departments_view AS SELECT * FROM fk_auth_user_departments;
