import pexpect


def test_escape_stops_services():
    host = pexpect.spawn("dotnet src/bin/Debug/net10.0/BMS.dll", timeout=60)
    host.expect("Sending start signal")
    host.expect("Services started.")
    host.send("a")
    host.send("\x1b")
    host.expect("Sending stop signal")
    host.expect("Services stopped.")
    host.expect(pexpect.EOF)
