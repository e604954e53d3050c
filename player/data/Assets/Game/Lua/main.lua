-- The game's Lua entry script in its plainest working form. GameRoot requires it and calls Main;
-- GameRoot's members whose work lives in Lua hand over to the global functions of the same name.

function Main()
end

-- Runs a line typed in the Lua console and prints what it returns.
function LuaConsoleGm(cmd)
	local chunk, err = loadstring(cmd)
	if not chunk then
		chunk, err = loadstring("return " .. cmd)
	end
	if not chunk then
		print(err)
		return
	end
	local result = { pcall(chunk) }
	if not result[1] then
		print(result[2])
	elseif #result > 1 then
		print(unpack(result, 2))
	end
end
