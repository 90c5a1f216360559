-- Seed rows the program assumes on a new database.

-- == registry rows ==

-- == warehouse rows ==

-- == document rows ==

-- == accounting rows ==
