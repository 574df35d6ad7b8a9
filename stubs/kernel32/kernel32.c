/*
 * Stand-in for the kernel32.dll and ntdll.dll process-memory calls on Linux, mapped in by the
 * program's .config (dllmap). A process handle is the process id. Memory goes through
 * process_vm_readv / process_vm_writev (root may do that to any process). VirtualAllocEx carves
 * pages from the free area that the stand-in game (stubs/LFS) maps at FREE_AREA; the first page
 * of that area holds one byte per page: 0 free, 1 first page of a block, 2 a further page.
 * NtSuspendProcess / NtResumeProcess send SIGSTOP / SIGCONT. CloseHandle has nothing to release.
 */
#define _GNU_SOURCE
#include <signal.h>
#include <stdint.h>
#include <string.h>
#include <sys/types.h>
#include <sys/uio.h>

#define FREE_AREA 0x10000000UL
#define PAGE 0x1000UL
#define PAGES 256

static pid_t pid_of(void *handle) { return (pid_t)(intptr_t)handle; }

static int transfer(void *handle, uintptr_t addr, void *buf, size_t size, size_t *done, int write)
{
    struct iovec local = { buf, size }, remote = { (void *)addr, size };
    ssize_t n = -1;
    if (pid_of(handle) > 0)
        n = write ? process_vm_writev(pid_of(handle), &local, 1, &remote, 1, 0)
                  : process_vm_readv(pid_of(handle), &local, 1, &remote, 1, 0);
    if (done) *done = n > 0 ? (size_t)n : 0;
    return n == (ssize_t)size;
}

void *OpenProcess(uint32_t access, int inherit, uint32_t pid)
{
    return pid > 0 && kill((pid_t)pid, 0) == 0 ? (void *)(intptr_t)pid : NULL;
}

int ReadProcessMemory(void *handle, uintptr_t addr, void *buf, size_t size, size_t *done)
{
    return transfer(handle, addr, buf, size, done, 0);
}

int WriteProcessMemory(void *handle, uintptr_t addr, void *buf, size_t size, size_t *done)
{
    return transfer(handle, addr, buf, size, done, 1);
}

int CloseHandle(void *handle)
{
    return handle != NULL;
}

void *VirtualAllocEx(void *handle, uintptr_t addr, size_t size, uint32_t type, uint32_t protect)
{
    unsigned char table[PAGES];
    size_t need = (size + PAGE - 1) / PAGE, run = 0;
    if (need == 0 || !transfer(handle, FREE_AREA, table, PAGES, NULL, 0)) return NULL;
    for (size_t i = 1; i < PAGES; i++) {
        run = table[i] ? 0 : run + 1;
        if (run == need) {
            size_t first = i + 1 - need;
            table[first] = 1;
            memset(table + first + 1, 2, need - 1);
            if (!transfer(handle, FREE_AREA, table, PAGES, NULL, 1)) return NULL;
            return (void *)(FREE_AREA + first * PAGE);
        }
    }
    return NULL;
}

int VirtualFreeEx(void *handle, uintptr_t addr, size_t size, uint32_t type)
{
    unsigned char table[PAGES];
    size_t first = (addr - FREE_AREA) / PAGE;
    if (addr < FREE_AREA + PAGE || addr % PAGE || first >= PAGES) return 0;
    if (!transfer(handle, FREE_AREA, table, PAGES, NULL, 0) || table[first] != 1) return 0;
    table[first] = 0;
    for (size_t i = first + 1; i < PAGES && table[i] == 2; i++) table[i] = 0;
    return transfer(handle, FREE_AREA, table, PAGES, NULL, 1);
}

int NtSuspendProcess(void *handle)
{
    return pid_of(handle) > 0 && kill(pid_of(handle), SIGSTOP) == 0 ? 0 : -1;
}

int NtResumeProcess(void *handle)
{
    return pid_of(handle) > 0 && kill(pid_of(handle), SIGCONT) == 0 ? 0 : -1;
}
