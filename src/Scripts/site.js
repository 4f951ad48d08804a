// The functions that the pages' code-behind registers as startup scripts.
