-- The game's Lua entry script in its plainest working form. GameRoot requires it and calls Main;
-- GameRoot's members whose work lives in Lua hand over to the global functions of the same name.

function Main()
end

-- Runs a line typed in the Lua console and returns what it gives back (or its error) as the
-- console's output text.
function LuaConsoleGm(cmd)
	local chunk, err = loadstring("return " .. cmd)
	if not chunk then
		chunk, err = loadstring(cmd)
	end
	if not chunk then
		return err
	end
	local result = { pcall(chunk) }
	if not result[1] then
		return tostring(result[2])
	end
	local out = {}
	for i = 2, table.maxn(result) do
		out[#out + 1] = tostring(result[i])
	end
	return table.concat(out, "\t")
end

-- Carries out a command from the GM window. The game's server is not part of this source: the
-- client's own restart command restarts the game, and any other command is written to the log as
-- sent.
function ExecuteGm(cmd)
	if cmd == "/wg_cmd restart" then
		GameRoot.Instance:Restart()
	else
		print("ExecuteGm", cmd)
	end
end
